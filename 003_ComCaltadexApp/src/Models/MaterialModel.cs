using System.ComponentModel;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A material of the library as the material picker lists it, and whether it is picked (with
    /// its quantity).
    /// </summary>
    public class MaterialModel : INotifyPropertyChanged
    {
        public MaterialModel(MaterialTemplate template)
        {
            Id = template.Id;
            Name = template.Name;
            Specification = template.Specs;
            Unit = template.Unit;
        }

        public string Id { get; set; }
        public string Name { get; set; }
        public string Specification { get; set; }
        public string Unit { get; set; }
        public string Quantity { get; set; }

        private bool _isSelected;

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsSelected)));
            }
        }

        public bool IsShow { get; set; }
    }
}
