using System;
using System.ComponentModel;
using Xamarin.Forms;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The password page's entries, held as SetSercurityString pointers like UserLogin.UserCode,
    /// and its prompt.
    /// </summary>
    public class ChangePasswordModel : INotifyPropertyChanged
    {
        private IntPtr _oldUserCode;
        private IntPtr _newUserCode;
        private IntPtr _ensureUserCode;
        private string _alertMesssage;
        private Color _alertMessageColor;

        public IntPtr OldUserCode
        {
            get { return _oldUserCode; }
            set { _oldUserCode = value; OnPropertyChanged("OldUserCode"); }
        }

        public IntPtr NewUserCode
        {
            get { return _newUserCode; }
            set { _newUserCode = value; OnPropertyChanged("NewUserCode"); }
        }

        public IntPtr EnsureUserCode
        {
            get { return _ensureUserCode; }
            set { _ensureUserCode = value; OnPropertyChanged("EnsureUserCode"); }
        }

        public string AlertMesssage
        {
            get { return _alertMesssage; }
            set { _alertMesssage = value; OnPropertyChanged("AlertMesssage"); }
        }

        public Color AlertMessageColor
        {
            get { return _alertMessageColor; }
            set { _alertMessageColor = value; OnPropertyChanged("AlertMessageColor"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
