using System;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// 进出场ViewModel: a site's sign-in code, typed or scanned, is verified (Get_SIGN_IN_CODE:
    /// the site, and whether the user is in it); then the user enters or leaves it (IN_OUT_PUNCH).
    /// </summary>
    public class EntranceAndExitViewModel : BaseViewModels
    {
        private string signInCode;
        private string projectName;
        private string companyName;
        private string state;
        private bool isVerified;

        public string SignInCode
        {
            get { return signInCode; }
            set { signInCode = value; OnPropertyChanged(); }
        }

        public string ProjectName
        {
            get { return projectName; }
            set { projectName = value; OnPropertyChanged(); }
        }

        public string CompanyName
        {
            get { return companyName; }
            set { companyName = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// 已进场 or 未进场.
        /// </summary>
        public string State
        {
            get { return state; }
            set { state = value; OnPropertyChanged(); }
        }

        public bool IsVerified
        {
            get { return isVerified; }
            set { isVerified = value; OnPropertyChanged(); }
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);

        public SafeCommand VerifyCommand => new SafeCommand(para => DataVerification(), true);

        public SafeCommand ScanCommand => new SafeCommand(ScanHandle, true);

        public SafeCommand EntranceCommand => new SafeCommand(para => SignData("1"), true);

        public SafeCommand ExitCommand => new SafeCommand(para => SignData("0"), true);

        /// <summary>
        /// The code that the scanner read.
        /// </summary>
        public void UpdateView(string text)
        {
            SignInCode = text;
        }

        private void ScanHandle(object para)
        {
            ScanProjectPage page = BeanFactory.Instance().GetBean<ScanProjectPage>(typeof(ScanProjectPage));
            Push(page);
        }

        /// <summary>
        /// Looks the code up; nothing while no code is given.
        /// </summary>
        public void DataVerification()
        {
            if (string.IsNullOrWhiteSpace(SignInCode))
            {
                return;
            }
            CrossModalViewFactory.Current.PushCustomModal("验证中...", 160, 100);
            IdRequestModel request = new IdRequestModel();
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            request.UserDeviceInfo = GetUserDeviceInfo();
            request.Id = SignInCode.Trim();
            SupervisionWorkHttp.GetInstance().DataVerification(request, (responseData, ex) =>
            {
                CrossModalViewFactory.Current.PopCustomModal();
                IsVerified = ex == null;
                if (ex != null)
                {
                    ProjectName = CompanyName = State = null;
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(GetFriendlyTips(ex)));
                    return;
                }
                ProjectName = responseData["data"]["projectName"]?.ToString();
                CompanyName = responseData["data"]["companyName"]?.ToString();
                State = responseData["data"]["isIn"]?.ToObject<bool>() == true ? "已进场" : "未进场";
            });
        }

        private void SignData(string type)
        {
            if (!IsVerified)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请先验证签到码"));
                return;
            }
            CrossModalViewFactory.Current.PushCustomModal("提交中...", 160, 100);
            EntranceAndExitSingRequest request = new EntranceAndExitSingRequest();
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            request.UserDeviceInfo = GetUserDeviceInfo();
            request.Id = SignInCode.Trim();
            request.Type = type;
            SupervisionWorkHttp.GetInstance().SignData(request, (responseData, ex) =>
            {
                CrossModalViewFactory.Current.PopCustomModal();
                if (ex != null)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(GetFriendlyTips(ex)));
                    return;
                }
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(type == "1" ? "进场成功" : "出场成功"));
                DataVerification();
            });
        }
    }
}
