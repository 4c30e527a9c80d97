using System.ComponentModel;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A row of the aided-navigation list: a navigation point (Id, Name) with its latitude and
    /// longitude in degrees, minutes and seconds as entered, and whether it is ticked to be shown
    /// on the map.
    /// </summary>
    public class AidedNavigationDetail : INotifyPropertyChanged
    {
        private bool _isChecked;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Id { get; set; }

        public string Name { get; set; }

        public string LatDegree { get; set; }

        public string LatMinute { get; set; }

        public string LatSecond { get; set; }

        public string LngDegree { get; set; }

        public string LngMinute { get; set; }

        public string LngSecond { get; set; }

        public bool IsChecked
        {
            get { return _isChecked; }
            set { _isChecked = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsChecked))); }
        }
    }
}
