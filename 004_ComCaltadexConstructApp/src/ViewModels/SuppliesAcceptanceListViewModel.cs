using System;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;
using JaltaTor.Common.Models.RequestModels.SuppliesQuery;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// 验收查询: the accepted materials (SUPPLIES_ACCEPTANCE_LIST), ten a page, searched by FilterText; a
    /// material opens its acceptance cards (ArrivalAcceptanceQueryPage) or its arrival details
    /// (MaterialArrivalInAcceptedDetailPage).
    /// </summary>
    public class SuppliesAcceptanceListViewModel : PagedListViewModel<MaterialAcceptanceProject>
    {
        public SafeCommand CardsCommand => new SafeCommand(para =>
        {
            ArrivalAcceptanceQueryPage view = BeanFactory.Instance().GetBean<ArrivalAcceptanceQueryPage>(typeof(ArrivalAcceptanceQueryPage));
            view.Id = ((MaterialAcceptanceProject)para).MaterialId;
            Push(view);
        }, true);

        public SafeCommand DetailCommand => new SafeCommand(para =>
        {
            MaterialArrivalInAcceptedDetailPage view = BeanFactory.Instance().GetBean<MaterialArrivalInAcceptedDetailPage>(typeof(MaterialArrivalInAcceptedDetailPage));
            view.Id = ((MaterialAcceptanceProject)para).MaterialId;
            Push(view);
        }, true);

        protected override void Ask(Action<JObject, Exception> reply)
        {
            var request = new MaterialAcceptedRequest
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = GetUserDeviceInfo(),
                PageIndex = pageIndex.ToString(),
                SearchKey = FilterText
            };
            ArrivalAcceptanceManageHttp.GetInStance().SuppliesAcceptanceRequest(request, reply.Invoke);
        }
    }
}
