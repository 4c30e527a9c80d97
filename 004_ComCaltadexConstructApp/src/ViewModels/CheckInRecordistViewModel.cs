using System;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// 打卡记录ViewModel: the supervisor's punches, newest first, ten a page.
    /// </summary>
    public class CheckInRecordistViewModel : BaseViewModels
    {
        public ListPageModel<CheckInRecordistDetail> pageModel { get; } = new ListPageModel<CheckInRecordistDetail>();

        public int pageIndex { get; set; } = 1;

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);

        public CheckInRecordistViewModel()
        {
            GetListData();
        }

        internal void DownRefreshItems()
        {
            pageIndex++;
            GetListData();
        }

        /// <summary>
        /// Fetches the page that pageIndex names; the first page takes the place of the rows shown.
        /// </summary>
        public void GetListData()
        {
            CrossModalViewFactory.Current.PushCustomModal("获取中...", 160, 100);
            ListRequestModel request = new ListRequestModel();
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            request.UserDeviceInfo = GetUserDeviceInfo();
            request.PageIndex = pageIndex.ToString();
            SupervisionWorkHttp.GetInstance().GetPersonPunchList(request, GetListDataBack);
        }

        private void GetListDataBack(JObject responseData, Exception ex)
        {
            CrossModalViewFactory.Current.PopCustomModal();
            if (ex != null)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(GetFriendlyTips(ex)));
                return;
            }
            if (pageIndex == 1)
            {
                pageModel.details.Clear();
            }
            foreach (var item in responseData["data"])
            {
                pageModel.details.Add(item.ToObject<CheckInRecordistDetail>());
            }
        }
    }
}
