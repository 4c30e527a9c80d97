/*
 * Edits and saves the server host, port and SDK switch. The constructor loads HostIP, HostPort and
 * IsAlleriaSdk from shared preferences, using fixed defaults when the host or port is empty.
 * SubmitHandle checks the host and port, writes all three values back and pops the page on the
 * main thread. The IsAlleriaSdk setter keeps the two check flags and the stored string in step, so
 * the view can bind to IsChecked and IsUnChecked.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Utils;
using Xamarin.Forms;

namespace Com.Caltadex.App.ViewModels
{
    public partial class SetHttpAddressViewModel : BaseViewModels
    {
        string _ipAddress;
        string _portNumber;
        /// <summary>
        /// Stored flag for the SDK switch: "0" when IsAlleriaSdk is on, "1" when off; saved as-is by
        /// SubmitHandle.
        /// </summary>
        string isAlleria;
        bool _isAlleriaSdk;
        bool _isChecked;
        /// <summary>
        /// Starts true to match the switch being off before the constructor sets it.
        /// </summary>
        bool _isUnChecked = true;
        /// <summary>
        /// Each read returns a new SafeCommand, so every binding that reads this property gets its
        /// own instance; SubmitCommand below works the same way.
        /// </summary>
        public SafeCommand FinishCommand
        {
            get
            {
                return new SafeCommand(FinishHandle);
            }
        }

        public SafeCommand SubmitCommand 
        {
            get
            {
                return new SafeCommand(SubmitHandle);
            }
        }

        public string IpAddress
        {
            get { return _ipAddress; }
            set
            {
                _ipAddress = value;
                // Only raises the change notice; the value is not checked until SubmitHandle.
                OnPropertyChanged("IpAddress");
            }
        }

        public string PortNumber
        { 
            get { return _portNumber; }
            set
            {
                _portNumber = value;
                OnPropertyChanged("PortNumber");
            }
        }

        public bool IsAlleriaSdk
        {
            get 
            {
                return _isAlleriaSdk;
            }
            set
            {
                _isAlleriaSdk = value;
                // Keeps IsChecked and IsUnChecked opposite each other and isAlleria in step with the
                // switch, so the view and the saved value never disagree.
                if (_isAlleriaSdk)
                {
                    isAlleria = "0";
                    IsChecked = true;
                    IsUnChecked = false;
                }
                else
                {
                    isAlleria = "1";
                    IsChecked = false;
                    IsUnChecked = true;
                }

                OnPropertyChanged("IsAlleriaSdk");
            }
        }

        public bool IsChecked
        {
            get
            {
                return _isChecked;
            }set
            {
                _isChecked = value;
                OnPropertyChanged("IsChecked");
            }
        }
        public bool IsUnChecked
        {
            get
            {
                return _isUnChecked;
            }
            set
            {
                _isUnChecked = value;
                OnPropertyChanged("IsUnChecked");
            }
        }

        public SetHttpAddressViewModel()
        {
            IpAddress = SharedPreferencesProxy.GetInstance().GetFunc("HostIP");
            if (string.IsNullOrEmpty(IpAddress))
            {
                IpAddress = "172.16.13.133";
            }

            PortNumber = SharedPreferencesProxy.GetInstance().GetFunc("HostPort");
            if (string.IsNullOrEmpty(PortNumber))
            {
                PortNumber = "22080";
            }

            isAlleria = SharedPreferencesProxy.GetInstance().GetFunc("IsAlleriaSdk");
            // Only a stored "0" turns the switch on; empty, missing or any other value means off,
            // which also resets isAlleria to "1".
            IsAlleriaSdk = !string.IsNullOrEmpty(isAlleria) && isAlleria == "0" ? true : false;
             
        }

        #region 修改接口地址
        /// <summary>
        /// Checks run in order and stop at the first failure with an alert: empty host, host with
        /// emoji, empty port, port with emoji. Nothing is saved unless every check passes.
        /// </summary>
        public void SubmitHandle(object param)
        {
            if (string.IsNullOrEmpty(IpAddress))
            {
                AlertUtils.DisplayAlert(new CommonUtils.DisplayToastOptionModel("IP地址不能为空"));
                return;
            }

            if (IpAddress.ContainsEmoji())
            {
                AlertUtils.DisplayAlert(new CommonUtils.DisplayToastOptionModel("IP地址不能包含表情符号"));
                return;
            }

            if (string.IsNullOrEmpty(PortNumber))
            {
                AlertUtils.DisplayAlert(new CommonUtils.DisplayToastOptionModel("端口号不能为空"));
                return;
            }

            if (PortNumber.ContainsEmoji())
            {
                AlertUtils.DisplayAlert(new CommonUtils.DisplayToastOptionModel("端口号不能包含表情符号"));
                return;
            }
            // SetFunc takes the value first and the key second; isAlleria holds whatever the
            // switch last set, "0" or "1".
            SharedPreferencesProxy.GetInstance().SetFunc(IpAddress, "HostIP");
            SharedPreferencesProxy.GetInstance().SetFunc(PortNumber, "HostPort");
            SharedPreferencesProxy.GetInstance().SetFunc(isAlleria, "IsAlleriaSdk");
            // Queued on the main thread, so the page is popped on the UI thread even if the
            // command runs elsewhere.
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                Pop(true);
            });

        }

        #endregion
    }
}
