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
    /// 打卡记录ViewModel: the supervisor's punches, newest first, ten a page.
    /// </summary>
    public class CheckInRecordistViewModel : ListPageViewModel<CheckInRecordistDetail>
    {
        public CheckInRecordistViewModel()
        {
            GetListData();
        }

        public void GetListData() => Load();

        protected override void Ask(Action<JObject, Exception> reply)
        {
            ListRequestModel request = new ListRequestModel();
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            request.UserDeviceInfo = GetUserDeviceInfo();
            request.PageIndex = pageIndex.ToString();
            SupervisionWorkHttp.GetInstance().GetPersonPunchList(request, reply.Invoke);
        }
    }
}
