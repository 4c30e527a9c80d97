/*
 * Drives the login screen. The constructor refills the form from stored preferences, decrypting
 * the saved password, and removes any stored token. The login command checks connectivity and
 * non-empty input, blocks double submission with isLogging, shows a modal and sends the request.
 * LoginCallBack clears the flag and closes the modal on error or an empty result. On success it
 * stores the token, the identity and the AES-encrypted password, resets the local user store, and
 * then on the main thread places the home page beneath the login page before popping.
 */
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Config;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Plugin.Connectivity;
using System;
using Xamarin.Forms;


namespace Com.Caltadex.App.ViewModels
{
    public class LoginViewModels : BaseViewModels
    {
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(LoginViewModels));
        /// <summary>
        /// Set just before the request is sent and cleared first thing in LoginCallBack; while it
        /// is true, further login taps return without doing anything.
        /// </summary>
        private bool isLogging;
        private readonly IUserBLL _userBll = UserBLL.GetInstance();
        private readonly IUserDataBLL _userDataBll = UserDataBLL.GetInstance();
        public LoginViewModels()
        {
            isLogging = false;
            // The password is stored AES-encrypted under AppConsts.APPCODE, the same key
            // LoginCallBack uses to encrypt it, so it can be decrypted here and wrapped back into
            // a secured string.
            string password = SharedPreferencesProxy.GetInstance().GetFunc("Password");
            string psw = EncryptUtilsProxy.GetInstance().DecryptByAES(password, AppConsts.APPCODE);
            userLogin = new UserLogin()
            {
                Username = SharedPreferencesProxy.GetInstance().GetFunc("Username"),
                UserCode = SharedPreferencesProxy.GetInstance().SetSercurityString(psw),
                IsISC = !"False".Equals(SharedPreferencesProxy.GetInstance().GetFunc("IsISC")),
            };
            // With the stored token removed, a token is present again only after LoginCallBack
            // stores a new one.
            SharedPreferencesProxy.GetInstance().RemoveFunc("Token");
        }
        public UserLogin userLogin { get; set; }

        /// <summary>
        /// 登录命令
        /// </summary>
        public SafeCommand LoginCommand
        {
            // A new SafeCommand is built on every read of this property.
            get { return new SafeCommand(LoginHandle); }
        }

        /// <summary>
        /// 登录
        /// </summary>
        private void LoginHandle(object parameter)
        {
            try
            {
                if (!CrossConnectivity.Current.IsConnected)
                {
                    AppNatureProxy.GetInstance().ToastShow("当前没有网络不能登录", false);
                    return;
                }

                userLogin.UserDeviceInfo = GetUserDeviceInfo();
                // UserCode holds the password in secured form, so it is read back as a plain
                // string to test for emptiness.
                if (string.IsNullOrEmpty(SharedPreferencesProxy.GetInstance().GetSercurityString(userLogin.UserCode)) || string.IsNullOrEmpty(userLogin.Username))
                {
                    AppNatureProxy.GetInstance().ToastShow("用户名或密码不能为空", false);
                    return;
                }

                if (isLogging)
                {
                    return;
                }
                else
                {
                    isLogging = true;
                }
                // Every return path of LoginCallBack closes this modal: directly on error or a
                // null result, and through LoginAndPushToNext on success.
                CrossModalViewFactory.Current.PushCustomModal( " 登录中...", 160, 100);
                var userReqModel = new UserRequestModel()
                {
                    UserCode = userLogin.UserCode,
                    Username = userLogin.Username,
                    UserDeviceInfo = userLogin.UserDeviceInfo,
                    IsISC = userLogin.IsISC,
                };
                // The result arrives asynchronously in LoginCallBack, as either user details or an
                // exception.
                UserHttp.GetInstance().UserLogin(userReqModel, LoginCallBack);
            }
            catch (Exception ex)
            {
                string message = "method: LoginHandle, details:userLogin:" + userLogin.Username + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(message, ex));
            }
        }

        /// <summary>
        /// 登录回调
        /// </summary>
        private void LoginCallBack(UserDetails userDetails, Exception ex)
        {
            try
            {
                // Cleared before anything else, so that after an error the user can tap login
                // again.
                isLogging = false;
                if (ex != null)
                {
                    string message = GetFriendlyTips(ex);
                    // The toast is posted to the UI thread because the callback is not assumed to
                    // run on it.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        AppNatureProxy.GetInstance().ToastShow(message, false);
                    });
                    CrossModalViewFactory.Current.PopCustomModal();
                    return;
                }
                // No exception and no details: the modal closes, nothing is stored and no message
                // is shown.
                if (userDetails == null)
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                    return;
                }
                // These keys are read elsewhere. The message and user-info view models send
                // "Token" with their requests, and UserInfoViewModel reads "IsISC" back as "True"
                // or "False" from bool.ToString().
                SharedPreferencesProxy.GetInstance().SetFunc(userDetails.Token, "Token");
                SharedPreferencesProxy.GetInstance().SetFunc(userDetails.Type.ToString(), "UserType");
                SharedPreferencesProxy.GetInstance().SetFunc(userLogin.IsISC.ToString(), "IsISC");
                SharedPreferencesProxy.GetInstance().SetFunc(userDetails.UserId, "Userid");
                SharedPreferencesProxy.GetInstance().SetFunc(userDetails.UserRole, "UserRole");
                SharedPreferencesProxy.GetInstance().SetFunc(userDetails.ShortCompanyName, "BelongUnit");
                SharedPreferencesProxy.GetInstance().SetFunc(userDetails.RealName, "RealName");
                var aa = SharedPreferencesProxy.GetInstance().GetSercurityString(userLogin.UserCode);
                // Re-encrypted with the same key the constructor decrypts with, so the next login
                // screen can prefill the password.
                var password = EncryptUtilsProxy.GetInstance().EncryptByAES(aa, AppConsts.APPCODE);
                SharedPreferencesProxy.GetInstance().SetFunc(password, "Password");
                SharedPreferencesProxy.GetInstance().SetFunc(userLogin.Username.Trim(), "Username");

                // The existing connection is closed before InitLoginUser opens the store for the
                // new user id.
                _userBll.CloseConnection(false);
                _userBll.InitLoginUser(userDetails.UserId);
                // The stored Userid was written just above from userDetails.UserId; the entity is
                // saved and forecast info is loaded only when that value is not empty.
                if (!string.Empty.Equals(SharedPreferencesProxy.GetInstance().GetFunc("Userid")))
                {
                    //登录赋值
                    _userDataBll.SaveEntity(userDetails);
                    UserDataBLL.GetInstance().GetFocastInfo();
                }

                AppVersionConfig.IS_UPDATE_CUST_DATA = true;
                LoginAndPushToNext();
            }
            catch (Exception e)
            {
                string message = string.Format("method: LoginCallBack, details:userDetails:{0}, ex:{1}", userDetails, e.Message);
                Logger.Logger_Error(new Exception(message, e));
            }
        }


        private void LoginAndPushToNext()
        {
            try
            {

                Device.BeginInvokeOnMainThread(() =>
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                    MetaDataUtils.InitUserMate();
                    var home = BeanFactory.Instance().GetBean<HomeTablePage>(typeof(HomeTablePage));
                    var login = BeanFactory.Instance().GetBean<LoginPage>(typeof(LoginPage));
                    // Home is inserted directly beneath the login page in the navigation stack
                    // before Pop(false) runs, so the login page is not left under the home page.
                    Application.Current.MainPage.Navigation.InsertPageBefore(home, login);
                    Pop(false);
                });
            }
            catch (Exception e)
            {
                string message = "method: LoginAndPushToNext, ex:" + e.Message;
                Logger.Logger_Error(new Exception(message, e));
            }
        }
    }
}
