using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>
    /// A group of the offline-map lists (a province, the hot cities, downloading, downloaded);
    /// Flag: whether it is shown open.
    /// </summary>
    public class OfflineGroup : ObservableCollection<OfflineCity>
    {
        private bool _flag;

        public int Id { get; set; }
        public string GroupBindingName { get; set; }
        public string GroupPath { get; set; }

        public bool Flag
        {
            get { return _flag; }
            set { _flag = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Flag))); }
        }
    }
}
