using System.ComponentModel;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A person of a construction team or of a daily plan's list: who, their post, and whether the row is ticked
    /// or shows its delete icon.
    /// </summary>
    public class PersonInfoDetail : INotifyPropertyChanged
    {
        private bool _isChecked;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Id { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string IdCard { get; set; }
        public string Gender { get; set; }
        public string Age { get; set; }
        public string Post { get; set; }
        public bool IsShowDeleteImage { get; set; }

        public bool IsChecked
        {
            get { return _isChecked; }
            set { _isChecked = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsChecked))); }
        }
    }
}
