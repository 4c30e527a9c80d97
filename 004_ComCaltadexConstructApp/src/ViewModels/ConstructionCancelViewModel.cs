using System;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// 施工答复单作废申请: the application to void a daily plan's construction reply form, with its reason (CANCEL_PLAN).
    /// </summary>
    public class ConstructionCancelViewModel : BaseViewModels
    {
        private readonly string workId;

        private string cancelReason = string.Empty;

        public string CancelReason
        {
            get { return cancelReason; }
            set { cancelReason = value; OnPropertyChanged(); }
        }

        public ConstructionCancelViewModel(string workId)
        {
            this.workId = workId;
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        public SafeCommand SubmitCommand => new SafeCommand(SubmitHandle);

        private void SubmitHandle(object param)
        {
            if (string.IsNullOrWhiteSpace(CancelReason))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请填写作废原因", false));
                return;
            }
            var request = new DailyPlanCanceRequest
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo(),
                id = workId,
                cancelReason = CancelReason
            };
            DailyPlanHttp.GetInStance().CancelPlan(request, CancelPlanBack);
        }

        private void CancelPlanBack(JObject responseData, Exception ex)
        {
            if (ex != null)
            {
                AppNatureProxy.GetInstance().ToastShow(UtilsForViewModelsBase.GetFriendlyTips(ex), false);
                return;
            }
            AlertUtils.DisplayAlert(new DisplayToastOptionModel("提交成功", false));
            Pop();
        }
    }
}
