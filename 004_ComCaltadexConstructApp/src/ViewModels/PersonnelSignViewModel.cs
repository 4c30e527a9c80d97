using System;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// 人员签到ViewModel: one person of a duty sign list signs (DUTY_SIGN); the sign is kept on the
    /// device and shown on the list's row.
    /// </summary>
    public class PersonnelSignViewModel : BaseViewModels
    {
        private readonly IPersonnelSignBLL personnelSignBLL = PersonnelSignBLL.GetInstance();

        public PersonnelSignDetail Detail { get; }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);

        public SafeCommand SignCommand => new SafeCommand(SignHandle, true);

        public PersonnelSignViewModel(PersonnelSignDetail personnelSignDetail)
        {
            Detail = personnelSignDetail;
        }

        private void SignHandle(object para)
        {
            if (!string.IsNullOrEmpty(Detail.SignTime))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("已签到"));
                return;
            }
            CrossModalViewFactory.Current.PushCustomModal("签到中...", 160, 100);
            DutySignRequest request = new DutySignRequest();
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            request.UserDeviceInfo = GetUserDeviceInfo();
            request.Id = Detail.Id;
            request.SignTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            SignWorkListHttp.GetInStance().DutySign(request, (responseData, ex) =>
            {
                CrossModalViewFactory.Current.PopCustomModal();
                if (ex != null)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(GetFriendlyTips(ex)));
                    return;
                }
                Detail.SignState = "已签到";
                Detail.SignTime = request.SignTime;
                personnelSignBLL.SavePersonnelSignDetailInfo(Detail.GetInfo());
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("签到成功"));
                Pop();
                BeanFactory.Instance().GetBean<SignManagePage>(typeof(SignManagePage)).ReSetState(Detail);
            });
        }
    }
}
