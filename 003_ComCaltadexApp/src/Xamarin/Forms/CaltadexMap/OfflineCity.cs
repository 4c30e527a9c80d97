using System.ComponentModel;

namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>
    /// One row of the offline-map lists: a city (or province map), its size in MB, download
    /// progress, the status text shown and the list (GroupName) it stands in.
    /// </summary>
    public class OfflineCity : INotifyPropertyChanged
    {
        private string _status;
        private double _currentSize;
        private double _progressSize;

        public event PropertyChangedEventHandler PropertyChanged;

        public int CityId { get; set; }
        public string CityName { get; set; }
        public double TotalSize { get; set; }
        public string GroupName { get; set; }

        /// <summary>
        /// Whether a tap on the row starts a download.
        /// </summary>
        public bool ClickFlag { get; set; }

        public string Status
        {
            get { return _status; }
            set { _status = value; OnPropertyChanged(nameof(Status)); }
        }

        public double CurrentSize
        {
            get { return _currentSize; }
            set { _currentSize = value; OnPropertyChanged(nameof(CurrentSize)); }
        }

        public double ProgressSize
        {
            get { return _progressSize; }
            set { _progressSize = value; OnPropertyChanged(nameof(ProgressSize)); }
        }

        private void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
