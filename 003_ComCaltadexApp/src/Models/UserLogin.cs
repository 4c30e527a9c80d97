/*
 * Holds login details as a bindable model: each setter stores the new value, then raises
 * PropertyChanged with that property's name. Setters never compare against the old value, so
 * assigning an equal value still raises the event.
 */
using System;
using System.ComponentModel;

namespace Com.Caltadex.App.Models
{
    public class UserLogin : INotifyPropertyChanged
    {
        private string _userName;
        public string Username
        {
            get { return _userName; }
            set
            {
                _userName = value;
                // The name string must match the property name exactly, or listeners that filter
                // by name will not react.
                OnPropertyChanged("Username");
            }
        }
        /// <summary>
        /// nint is a native-sized integer: 32 bits in a 32-bit process, 64 in a 64-bit one.
        /// </summary>
        private nint _userCode;
        public nint UserCode
        {
            get { return _userCode; }
            set
            {
                _userCode = value;
                OnPropertyChanged("UserCode");
            }
        }
        /// <summary>
        /// Starts true, so a new instance reports IsISC as true until it is set.
        /// </summary>
        private bool _isISC = true;
        public bool IsISC
        {
            get { return _isISC; }
            set
            {
                _isISC = value;
                OnPropertyChanged("IsISC");
            }
        }
        private string _rememberAccountBool;
        public string RememberAccountBool
        {
            get { return _rememberAccountBool; }
            set
            {
                _rememberAccountBool = value;
                OnPropertyChanged("RememberAccountBool");
            }
        }
        private UserDeviceInfo _userDeviceInfo;
        public UserDeviceInfo UserDeviceInfo
        {
            get { return _userDeviceInfo; }
            set
            {
                _userDeviceInfo = value;
                OnPropertyChanged("UserDeviceInfo");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event is null, so nothing is raised.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
