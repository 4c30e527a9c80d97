using System;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// 到货验收: the arrival-acceptance work orders (ARRIVAL_ACCECPTENCE_LIST), ten a page, searched by FilterText;
    /// an order opens its form (ArrivalAcceptanceFormInfoPage), editable while it is not released (未发布).
    /// </summary>
    public class ArrivalAcceptanceWorkOrderListViewModel : PagedListViewModel<ArrivAlcceptanceListDetail>
    {
        public SafeCommand TapCommand => new SafeCommand(para =>
        {
            var item = (ArrivAlcceptanceListDetail)para;
            Push(new ArrivalAcceptanceFormInfoPage { Id = item.Id, IsUnpublish = item.State == "未发布" });
        }, true);

        protected override void Ask(Action<JObject, Exception> reply)
        {
            var request = new ArrivAlcceptanceListRequest
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = GetUserDeviceInfo(),
                PageIndex = pageIndex.ToString(),
                SearchKey = FilterText
            };
            ArrivalAcceptanceManageHttp.GetInStance().ArrivAlcceptanceListRequest(request, reply.Invoke);
        }
    }
}
