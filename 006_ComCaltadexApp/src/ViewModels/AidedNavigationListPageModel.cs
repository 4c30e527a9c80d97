/*
 * Holds a list page's aided navigation details and a delete-UI flag, and raises PropertyChanged
 * when the flag is set.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.ViewModels
{
    public class AidedNavigationListPageModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            // Copying the handler first keeps an unsubscribe between the null check and the call
            // from invoking null.
            PropertyChangedEventHandler changed = PropertyChanged;
            if (changed != null)
            {
                changed(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Adds and removes raise collection events; reassigning this field raises no
        /// PropertyChanged.
        /// </summary>
        public ObservableCollection<AidedNavigationDetail> AidedNavigationList = new ObservableCollection<AidedNavigationDetail>();

        bool _isDeleteUi = true;
        public bool IsDeleteUi
        {
            set
            {
                this._isDeleteUi = value;
                // Raised on every set, even when the value is unchanged.
                OnPropertyChanged("IsDeleteUi");
            }
            get
            {
                return this._isDeleteUi;
            }
        }
    }
}
