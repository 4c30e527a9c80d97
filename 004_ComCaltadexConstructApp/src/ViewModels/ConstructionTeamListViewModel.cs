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
    /// 施工队列表ViewModel: the construction teams, ten a page, searched by the search box.
    /// </summary>
    public class ConstructionTeamListViewModel : ListPageViewModel<ConstructionTeamDetail>
    {
        public ConstructionTeamListViewModel()
        {
            Load();
        }

        protected override void Ask(Action<JObject, Exception> reply)
        {
            ConstructionTeamListRequest request = new ConstructionTeamListRequest();
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            request.UserDeviceInfo = GetUserDeviceInfo();
            request.PageIndex = pageIndex.ToString();
            request.PageSearchKey = FilterText;
            PersonManageHttp.GetInStance().GetConstructionTeamList(request, reply.Invoke);
        }
    }
}
