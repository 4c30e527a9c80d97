/*
 * Backs the personal details page. The constructor reads the stored user entity to fill in the
 * display name, using the real name and otherwise the username, and the company. It also uses the
 * stored IsISC flag to decide whether the change-password option is shown and how tall the info
 * block is. The register command takes a rear-camera photo, sends it Base64-encoded with the
 * stored token for face registration, and reports the outcome as a toast or an alert.
 */
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Utils;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;
using Plugin.Media.Abstractions;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using static Com.Caltadex.ConstructApp.HttpClients.FaceHttp;
using Com.Caltadex.App.FormViews;

namespace Com.Caltadex.App.ViewModels
{
    /// <summary>
    /// 个人详情
    /// </summary>
    public class UserInfoViewModel : BaseViewModels
    {
        private IFaceBLL _faceBll = FaceBLL.GetInstance();

        public string Name { get; set; }
        public UserDetails User { get; set; }
        public string BelongCompany { get; set; }
        private bool _isChangePasswordShow;
        public bool IsChangePasswordShow
        {
            get
            {
                return _isChangePasswordShow;
            }
            set
            {
                _isChangePasswordShow = value;
                OnPropertyChanged(nameof(IsChangePasswordShow));
            }
        }
        private int _userInfoHeight;
        public int UserInfoHeight {
            get {
                return _userInfoHeight;
            }
            set {
                _userInfoHeight = value;
                OnPropertyChanged(nameof(UserInfoHeight));
            }
        }

        public UserInfoViewModel()
        {
                                        
            User = UserDataBLL.GetInstance().RestorEntity();
            // For example, a user with an empty RealName and the Username "abc" is shown as "abc".
            Name = !string.IsNullOrEmpty(User.RealName) ? User.RealName : User.Username;
            BelongCompany = User.ShortCompanyName;
            IsShowChangePassword();
        }
        /// <summary>
        /// 处理是否显示修改密码
        /// </summary>
        private void IsShowChangePassword()
        {
            // LoginCallBack stores this value as "True" or "False". Any other value matches
            // neither branch and leaves both properties at their defaults, false and 0.
            var isshow = SharedPreferencesProxy.GetInstance().GetFunc("IsISC");
            if (isshow.Equals("True"))
            {
                IsChangePasswordShow = false;
                // ISC users have the option hidden and a height of 150; other users see it and get
                // a height of 200.
                UserInfoHeight = 150;
            }
            if (isshow.Equals("False"))
            {
                IsChangePasswordShow = true;
                UserInfoHeight = 200;
            }
        }

        /// <summary>
        /// 人脸识别注册
        /// </summary>
        public SafeCommand RegisterCommand
        {
            get
            {
                return new SafeCommand(RegisterHandle);
            }
        }
        private void RegisterHandle(object param)
        {
            ChooseMultiPicture chooseMultiPicture = new ChooseMultiPicture();
            // Photograph passes the path of the captured file to FaceRegister.
            chooseMultiPicture.Photograph(FaceRegister, CameraDevice.Rear);
        }

        private async Task FaceRegister(string filePath)
        {
            CrossModalViewFactory.Current.PushCustomModal( "注册中...", 160, 100);
            // The file is read as bytes so it can be sent as a Base64 string in the request.
            var avatorBytes = DeviceEnvironmentProxy.GetInstance().GetAttachmentDataSource(filePath);
            FaceRegisterRequest req = new FaceRegisterRequest()
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                Avatar = Convert.ToBase64String(avatorBytes),
                UserDeviceInfo = GetUserDeviceInfo(),
            };
            // The outcome arrives in faceRegisterDelegate, which closes the modal pushed above.
            FaceHttp.GetInStance().FaceRegister(req, faceRegisterDelegate);
        }

        /// <summary>
        /// 人脸注册异步返回
        /// </summary>
        /// <param name="responseData"></param>
        /// <param name="ex"></param>
        private void faceRegisterDelegate(JObject responseData, Exception ex)
        {
            CrossModalViewFactory.Current.PopCustomModal();
            if (ex != null)
            {
                CrossModalViewFactory.Current.PopCustomModal();
                string message = GetFriendlyTips(ex);
                Device.BeginInvokeOnMainThread(() =>
                {
                    AlertLabel.Instance().IsVisible = false;
                    AppNatureProxy.GetInstance().ToastShow(message, false);
                });
            }
            else
            {
                // The success message includes the stored username, not the display name shown on
                // the page.
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(
                    SharedPreferencesProxy.GetInstance().GetFunc("Username") + "注册成功！", false));
            }
        }
        /// <summary>
        /// Like the command in DownloadQCodeViewModel, this builds a new SafeCommand around the
        /// inherited FinishHandle on each read.
        /// </summary>
        public SafeCommand FinishCommand
        {
            get { return new SafeCommand(FinishHandle); }
        }
    }
}
