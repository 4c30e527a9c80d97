/*
 * Backs the system settings page. It shows the user's name and company, the app version and the
 * server host, and decides at construction whether the offline-map update marker and the archives
 * QR entry are visible. Logout runs in two halves. LogoutHandle checks connectivity, asks for
 * confirmation, shows a progress modal and sends the logout request. CallBackLogoutMessage is then
 * called with the result and either reports the error or clears the stored user id and token and
 * returns to a new login page. The remaining methods push other settings pages or start a manual
 * update check.
 */
using System;
using System.Linq;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Config;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Plugin.Connectivity;

namespace Com.Caltadex.App.ViewModels
{
    /// <summary>
    /// 系统设置页面ViewModel
    /// </summary>
    public class SettingViewModel : BaseViewModels
    {
        /// <summary>
        /// The logger.
        /// </summary>
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(SettingViewModel));

        /// <summary>
        /// Lazily created shared instance behind GetInStance. The public constructor can still
        /// create separate instances.
        /// </summary>
        private static SettingViewModel _settingViewModel;

        /// <summary>
        /// True when any offline map reported IsUpdate at construction. It is not recomputed later
        /// and raises no change notification.
        /// </summary>
        public bool VisibleOrNot { get; private set; }

        /// <summary>
        /// Gets the name of the version.
        /// </summary>
        /// <value>The name of the version.</value>
        public string VersionName
        {
            // Read on each access, with "V " prepended to the version name.
            get { return "V " + AppNatureProxy.GetInstance().GetAppNature().VersionName; }
        }

        public string Name { get; private set; }

        public string BelongCompany { get; private set; }

        public string UpdateModelType { get; private set; }

        public bool IsArchivesQRCodeShow { get; private set; }

        /// <summary>
        /// Reads the host on every access; LongPressingWebAddress copies this same value.
        /// </summary>
        public string WebAddress { get { return AppVersionConfig.getHost(); } }

        public static SettingViewModel GetInStance()
        {
            // The first call constructs the instance, so user details and offline-map state are
            // captured then and reused by all later calls.
            return _settingViewModel ?? (_settingViewModel = new SettingViewModel());
        }

        /// <summary>
        /// Gets the logout command.
        /// </summary>
        /// <value>The logout command.</value>
        public SafeCommand LogoutCommand
        {
            get
            {
                return new SafeCommand((obj) =>
                {
                    LogoutHandle(obj);
                });
            }

        }

        public SettingViewModel()
        {
            // User details are restored from storage; the name and company are copied once and not
            // refreshed.
            UserDetails userDetails = UserDataBLL.GetInstance().RestorEntity();
            Name = userDetails.RealName;
            BelongCompany = userDetails.ShortCompanyName;
            if (DependencyService.Get<IOfflineMap>().Current.Any(o => o.IsUpdate))
            {
                VisibleOrNot = true;
            }

            if (CommonUtils.UserRoleUtils.IsExternalBuilderRole())
            {
                IsArchivesQRCodeShow = true;
            }
            else {
                IsArchivesQRCodeShow = false;
            }
        }

        /// <summary>
        /// 退出处理
        /// </summary>
        /// <param name="parameter"></param>
        private async void LogoutHandle(object parameter)
        {
            bool modalShown = false;
            try
            {
                // WorkNoteBook users cannot log out while offline: the warning is shown and the
                // method returns, leaving stored credentials in place.
                if (Convert.ToInt32(SharedPreferencesProxy.GetInstance().GetFunc("UserType")) == (int)Enums.userType.WorkNoteBook && !CrossConnectivity.Current.IsConnected)
                {
                    await Application.Current.MainPage.DisplayAlert("警告", "请在有网络的状态下退出，否则在其它设备上无法正常登陆", "确定");
                    return;
                }

                // Declining the confirmation returns before the modal is shown, so nothing needs
                // undoing.
                bool reply = await Application.Current.MainPage.DisplayAlert("提示", "是否退出账号?", "是", "否");
                if (!reply)
                {
                    return;
                }

                // This modal stays up until CallBackLogoutMessage, or the catch below, pops it on
                // the main thread. Every path of the callback pops it once.
                CrossModalViewFactory.Current.PushCustomModal(" 退出登录...", 160, 100);
                // Set right after the push, so the catch pops the modal only when it was really
                // shown.
                modalShown = true;

                // The saved password is decrypted with the app code as key, then passed through
                // SetSercurityString to form UserCode.
                string strPassword = EncryptUtilsProxy.GetInstance().DecryptByAES(SharedPreferencesProxy.GetInstance().GetFunc("Password"), Constant.AppConsts.APPCODE);
                UserRequestModel userInfo = new UserRequestModel
                {
                    Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                    UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo(),
                    UserCode = SharedPreferencesProxy.GetInstance().SetSercurityString(strPassword)
                };

                // Fire-and-forget: the result arrives through CallBackLogoutMessage, possibly off
                // the UI thread. An exception thrown before this point is caught below, which
                // removes the modal if it was shown.
                UserHttp.GetInstance().UserLogout(userInfo, CallBackLogoutMessage);
            }
            catch (Exception ex)
            {
                if (modalShown)
                {
                    // The pop is posted to the main thread, where UI changes must run.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        CrossModalViewFactory.Current.PopCustomModal();
                    });
                }
                string errroMessage = "method: LogoutHandle, details:ex:" + ex.Message;
                Logger.Logger_Error(new Exception(errroMessage, ex));
            }
        }

        /// <summary>
        /// Calls the back logout message.
        /// </summary>
        /// <param name="ex">The logout error, or null on success.</param>
        private void CallBackLogoutMessage(Exception ex)
        {
            try
            {
                // An error keeps the user logged in only for the WorkNoteBook type. For other user
                // types the code falls through and logs out locally even when an exception was
                // reported.
                if (ex != null && Convert.ToInt32(SharedPreferencesProxy.GetInstance().GetFunc("UserType")) == (int)Enums.userType.WorkNoteBook)
                {
                    // The message is built before posting, so the posted lambda only touches the
                    // UI.
                    string message = UtilsForViewModelsBase.GetFriendlyTips(ex);
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        CrossModalViewFactory.Current.PopCustomModal();
                        AppNatureProxy.GetInstance().ToastShow(message, false);
                    });
                    return;
                }
                // Only Userid and Token are removed, before the navigation is posted.
                SharedPreferencesProxy.GetInstance().RemoveFunc("Userid");
                SharedPreferencesProxy.GetInstance().RemoveFunc("Token");
                Device.BeginInvokeOnMainThread(() =>
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                    // The navigation calls are not awaited. BeanFactory is cleared before the
                    // login page is fetched, and that page gets a new LoginViewModels before
                    // PopToRoot shows it.
                    Application.Current.MainPage.Navigation.PopAsync();
                    Application.Current.MainPage.Navigation.PopToRootAsync();
                    BeanFactory.Instance().ClearBean();
                    LoginPage loginpage = BeanFactory.Instance().GetBean<LoginPage>(typeof(LoginPage));
                    loginpage.Content.BindingContext = new LoginViewModels();
                    PopToRoot(loginpage);
                });
            }
            catch (Exception e)
            {
                // Any failure here still removes the progress modal, on the main thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                });
                string error = "method:CallBackLogoutMessage, details:ex:" + e.Message;
                Logger.Logger_Error(new Exception(error, e));
            }
        }

        /// <summary>
        /// Gets the tapping contact command.
        /// </summary>
        /// <value>The tap customer phone command.</value>
        public SafeCommand TappingContactCommand
        {
            get
            {
                return new SafeCommand((obj) =>
                {
                    Tapping_Handle(obj);
                });
            }

        }

        public SafeCommand LongPressingWebAddressCommand
        {
            get
            {
                return new SafeCommand((obj) =>
                {
                    LongPressingWebAddress(obj);
                });
            }
        }

        private void LongPressingWebAddress(object sender)
        {
            // The toast appears only when the copy call reports success.
            if (AppNatureProxy.GetInstance().OnClickCopy(AppVersionConfig.getHost()))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("登录网址已复制到剪贴板", false));
            }
        }

        public void Update()
        {
            // Repeated taps within the guard interval, 900 passed to isFastDoubleClick, return
            // without starting another check.
            if (ClickUtils.isFastDoubleClick(900))
            {
                return;
            }
            // The update mode is stored on the property and then passed to the config check.
            UpdateModelType = AppConfigRequestModel.MANUAL_UPDATE;
            LoadingUtils.getInstance().CheckAppConfigRequest(UpdateModelType);
        }

        public void PushOfflineMap()
        {
            OfflineMapPage offlineMapPage = BeanFactory.Instance().GetBean<OfflineMapPage>(typeof(OfflineMapPage));
            Push(offlineMapPage, true);
        }

        public void PushVersionIntroduct()
        {
            // Unlike the other pages, this one is built new on every call, with the CheckUpdate
            // entry mode, rather than fetched from BeanFactory.
            IntroductoryPages pushVersionIntroduct = new IntroductoryPages(Constant.EntryModeEnum.CheckUpdate);
            Push(pushVersionIntroduct, true);
        }

        public void PushUserInfo()
        {
            UserInfo userInfo = BeanFactory.Instance().GetBean<UserInfo>(typeof(UserInfo));
            Push(userInfo, true);
        }

        public void PushQR()
        {
            var page = BeanFactory.Instance().GetBean<DownloadQCodePage>(typeof(DownloadQCodePage));
            Push(page, true);
        }

        public void PushArchivesQR()
        {
            // Only reachable from the view when IsArchivesQRCodeShow, set from the user role at
            // construction, allows it.
            var archivesQRPage = BeanFactory.Instance().GetBean<ArchivesQCodePage>(typeof(ArchivesQCodePage));
            Push(archivesQRPage, true);
        }

        public void PushSetHttp()
        {
            var page = BeanFactory.Instance().GetBean<SetHttpAddressPage>(typeof(SetHttpAddressPage));
            Push(page, true);
        }
    }
}
