/*
 * Drives a password-change screen: the constructor loads the current password by AES-decrypting a
 * stored preference. The submit command checks connectivity, runs ValidatePassword, then hands the
 * new value to UserHttp with ChangePasswordCallBack as the continuation. Validation and server
 * errors are reported through PasswordEntity's alert text and colour or through a dialog. A
 * successful change clears the stored token and user id and returns to a login page with a new
 * view model. The finish command pops the page, and also drops the token when the screen was
 * opened from login.
 */
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Plugin.Connectivity;
using System;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace Com.Caltadex.App.ViewModels
{
    public class ChangePasswordViewModel : BaseViewModels
    {
        static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(LoginViewModels));
        /// <summary>
        /// Set only by the constructor; decides whether FinishHandle clears the stored token when
        /// leaving.
        /// </summary>
        private bool IsPushFromLogin;
        public string LoginUserCode { get; set; }
        public ChangePasswordModel PasswordEntity { get; set; }

        public SafeCommand FinishCommand { get => new SafeCommand(FinishHandle, true); }

        public SafeCommand SubmitPasswordCommand { get => new SafeCommand(SubmitChangedPasswordHandle, true); }

        public ChangePasswordViewModel(bool isPushFromLogin)
        {
            IsPushFromLogin = isPushFromLogin;
            PasswordEntity = new ChangePasswordModel();
            PasswordEntity.AlertMesssage = "密码为数字、大小写字母、特殊字符组合且长度不小于8个字符";
            PasswordEntity.AlertMessageColor = Color.FromHex("#C1C0C3");
            // Stored password, decrypted once at construction; ValidatePassword compares the
            // entered old password against it.
            LoginUserCode = EncryptUtilsProxy.GetInstance().DecryptByAES(SharedPreferencesProxy.GetInstance().GetFunc("Password"), AppConsts.APPCODE);
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which sets a red alert
        /// message: empty fields, wrong old password, weak new password, new equal to old, then
        /// confirmation mismatch.
        /// </summary>
        private bool ValidatePassword()
        {
            string oldUserCode = SharedPreferencesProxy.GetInstance().GetSercurityString(PasswordEntity.OldUserCode);
            string newUserCode = SharedPreferencesProxy.GetInstance().GetSercurityString(PasswordEntity.NewUserCode);
            string ensureUserCode = SharedPreferencesProxy.GetInstance().GetSercurityString(PasswordEntity.EnsureUserCode);
            if (string.IsNullOrEmpty(oldUserCode) || string.IsNullOrEmpty(newUserCode) || string.IsNullOrEmpty(ensureUserCode))
            {
                PasswordEntity.AlertMesssage = "密码不能为空";
                PasswordEntity.AlertMessageColor = Color.Red;
                return false;
            }
            if (!UtilsForViewModelsBase.CompareUserCode(LoginUserCode, oldUserCode))
            {
                PasswordEntity.AlertMesssage = "原密码错误";
                PasswordEntity.AlertMessageColor = Color.Red;
                return false;
            }
            // Needs a digit, a lowercase and an uppercase letter, a character from the listed set,
            // no digit repeated back to back, and at least 8 characters; for example Abc1!xyz
            // passes, while Abc11!xy fails on the repeated 1.
            if (!(Regex.IsMatch(newUserCode, "(?=.*\\d)(?=.*[a-z])(?=.*[A-Z])(?=.*[~!@#$%^&*()-+\\/:'\";<>?,.`])(?!.*(\\d)\\1).+") && newUserCode.Length>=8))
            {
                PasswordEntity.AlertMesssage = "密码为数字、大小写字母、特殊字符组合且长度不小于8个字符";
                PasswordEntity.AlertMessageColor = Color.Red;
                return false;
            }
            if (UtilsForViewModelsBase.CompareUserCode(oldUserCode, newUserCode))
            {
                PasswordEntity.AlertMesssage = "原密码和新密码相同";
                PasswordEntity.AlertMessageColor = Color.Red;
                return false;
            }
            if (!UtilsForViewModelsBase.CompareUserCode(newUserCode, ensureUserCode))
            {
                PasswordEntity.AlertMesssage = "两次输入的新密码不一致";
                PasswordEntity.AlertMessageColor = Color.Red;
                return false;
            }
            return true;
        }
        private async void SubmitChangedPasswordHandle(object param)
        {
            try
            {
                if (!CrossConnectivity.Current.IsConnected)
                {
                    await Application.Current.MainPage.DisplayAlert("警告", "当前没有网络不能修改密码", "取消");
                    return;
                }

                if (!ValidatePassword())
                {
                    return;
                }

                // The request carries PasswordEntity.NewUserCode as entered, not the
                // GetSercurityString result that validation used.
                UserRequestModel req = new UserRequestModel
                {
                    Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                    UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo(),
                    UserCode = PasswordEntity.NewUserCode
                };

               // Not awaited; the outcome arrives later in ChangePasswordCallBack, and only
               // exceptions thrown before this call reach the catch below.
               UserHttp.GetInstance().ChangePasswordHttps(req, ChangePasswordCallBack);
            }
            catch (Exception ex)
            {
                string message = "method:" + nameof(SubmitChangedPasswordHandle) + ", details:ex:" + ex.Message;
                Logger.Logger_Error(new Exception(message, ex));
            }
        }
        /// <summary>
        /// A null exception is treated as success; any other value is turned into a friendly
        /// message and shown in a dialog.
        /// </summary>
        private async void ChangePasswordCallBack(Exception ex)
        {
            if (ex != null)
            {
                string message = UtilsForViewModelsBase.GetFriendlyTips(ex);
                await Application.Current.MainPage.DisplayAlert("警告", message, "确定");
                // When the friendly message asks the user to log in again, the stored token and
                // user id are removed.
                if (message.Contains("重新登录"))
                {
                    SharedPreferencesProxy.GetInstance().RemoveFunc("Token");
                    SharedPreferencesProxy.GetInstance().RemoveFunc("Userid");
                }
                return;
            }
            SharedPreferencesProxy.GetInstance().RemoveFunc("Userid");
            SharedPreferencesProxy.GetInstance().RemoveFunc("Token");
            AppNatureProxy.GetInstance().ToastShow("密码修改成功！", false);
            LoginPage loginPage = BeanFactory.Instance().GetBean<LoginPage>(typeof(LoginPage));
            // A new LoginViewModels replaces whatever binding context the page's content held
            // before the page becomes the root.
            loginPage.Content.BindingContext = new LoginViewModels();
            PopToRoot(loginPage);
        }
        private void FinishHandle(object param)
        {
            if (IsPushFromLogin)
            {
                SharedPreferencesProxy.GetInstance().RemoveFunc("Token");
            }
            // Pop is marshalled onto the UI thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                Pop(true);
            });
        }
    }
}
