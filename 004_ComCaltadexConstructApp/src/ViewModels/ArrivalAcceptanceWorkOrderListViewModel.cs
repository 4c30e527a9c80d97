using System;
using System.Collections.ObjectModel;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// 到货验收: the arrival-acceptance work orders (ARRIVAL_ACCECPTENCE_LIST), ten a page, searched by FilterText;
    /// an order opens its form (ArrivalAcceptanceFormInfoPage), editable while it is not released (未发布).
    /// </summary>
    public class ArrivalAcceptanceWorkOrderListViewModel : BaseProjectViewModel
    {
        private int pageIndex = 1;
        private bool hasMore;

        public ObservableCollection<ArrivAlcceptanceListDetail> Details { get; } = new ObservableCollection<ArrivAlcceptanceListDetail>();

        public bool HasMore
        {
            get { return hasMore; }
            set { hasMore = value; OnPropertyChanged("HasMore"); }
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);

        public SafeCommand SearchCommand => new SafeCommand(para => { pageIndex = 1; RequestData(); });

        public SafeCommand MoreCommand => new SafeCommand(para => { pageIndex++; RequestData(); }, true);

        public SafeCommand TapCommand => new SafeCommand(para =>
        {
            var item = (ArrivAlcceptanceListDetail)para;
            Push(new ArrivalAcceptanceFormInfoPage { Id = item.Id, IsUnpublish = item.State == "未发布" });
        }, true);

        /// <summary>
        /// Asks for the page pageIndex; the first page replaces the list, the others add to it.
        /// </summary>
        public void RequestData()
        {
            var request = new ArrivAlcceptanceListRequest
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = GetUserDeviceInfo(),
                PageIndex = pageIndex.ToString(),
                SearchKey = FilterText
            };
            int asked = pageIndex;
            ArrivalAcceptanceManageHttp.GetInStance().ArrivAlcceptanceListRequest(request, (JObject responseData, Exception ex) =>
            {
                if (ex != null)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(GetFriendlyTips(ex), false));
                    return;
                }
                var rows = responseData["data"].ToObject<ArrivAlcceptanceListDetail[]>();
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (asked == 1)
                    {
                        Details.Clear();
                    }
                    foreach (var row in rows)
                    {
                        Details.Add(row);
                    }
                    HasMore = rows.Length == 10;
                });
            });
        }
    }
}
