/*
 * A bindable item in a selectable list, with a selected key, a selected value and a checked flag.
 * Each setter stores the value and raises PropertyChanged with that property's name every time it
 * is set, even when the value has not changed.
 */
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.HttpClients;
using Plugin.Connectivity;
using System.ComponentModel;
using Xamarin.Forms;
using Com.Caltadex.App;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.UIControlViews;
using Plugin.Media.Abstractions;

namespace Com.Caltadex.App.ViewModels
{
    public class SwitchModelItem : INotifyPropertyChanged
    {
        private string _selectedKey;
        public string SelectedKey
        {
            set
            {
                _selectedKey = value;
                OnPropertyChanged("SelectedKey");
            }
            get
            {
                return _selectedKey;
            }
        }

        private string _selectedValue;

        public string SelectedValue
        {
            set
            {
                _selectedValue = value;
                OnPropertyChanged("SelectedValue");
            }
            get
            {
                return _selectedValue;
            }
        }

        private bool _isChecked;
        public bool IsChecked
        {
            set
            {
                _isChecked = value;
                OnPropertyChanged("IsChecked");
            }
            get
            {
                return _isChecked;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when at least one handler is attached. The name passed must match
        /// the property's name exactly for bindings to refresh.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
