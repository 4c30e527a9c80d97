using System.ComponentModel;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A module (component) of the library as the module picker lists it, and whether it is picked.
    /// </summary>
    public class ModuleModel : INotifyPropertyChanged
    {
        public ModuleModel(ZJlib module)
        {
            Id = module.Id;
            Name = module.TemplateName;
        }

        public string Id { get; set; }
        public string Name { get; set; }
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
