using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The material lists of a page, by part.
    /// </summary>
    public class AddIndexModel : INotifyPropertyChanged
    {
        private ObservableCollection<MaterialItemModel> _list;

        public event PropertyChangedEventHandler PropertyChanged;

        public ObservableCollection<MaterialItemModel> List
        {
            get { return _list; }
            set { _list = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(List))); }
        }
    }
}
