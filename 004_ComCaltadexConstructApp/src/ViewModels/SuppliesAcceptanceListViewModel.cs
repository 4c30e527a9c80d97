using System;
using System.Collections.ObjectModel;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;
using JaltaTor.Common.Models.RequestModels.SuppliesQuery;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// 验收查询: the accepted materials (SUPPLIES_ACCEPTANCE_LIST), ten a page, searched by FilterText; a
    /// material opens its acceptance cards (ArrivalAcceptanceQueryPage) or its arrival details
    /// (MaterialArrivalInAcceptedDetailPage).
    /// </summary>
    public class SuppliesAcceptanceListViewModel : BaseProjectViewModel
    {
        private int pageIndex = 1;
        private bool hasMore;

        public ObservableCollection<MaterialAcceptanceProject> Details { get; } = new ObservableCollection<MaterialAcceptanceProject>();

        public bool HasMore
        {
            get { return hasMore; }
            set { hasMore = value; OnPropertyChanged("HasMore"); }
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);

        public SafeCommand SearchCommand => new SafeCommand(para => { pageIndex = 1; RequestData(); });

        public SafeCommand MoreCommand => new SafeCommand(para => { pageIndex++; RequestData(); }, true);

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

        /// <summary>
        /// Asks for the page pageIndex; the first page replaces the list, the others add to it.
        /// </summary>
        public void RequestData()
        {
            var request = new MaterialAcceptedRequest
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = GetUserDeviceInfo(),
                PageIndex = pageIndex.ToString(),
                SearchKey = FilterText
            };
            int asked = pageIndex;
            ArrivalAcceptanceManageHttp.GetInStance().SuppliesAcceptanceRequest(request, (JObject responseData, Exception ex) =>
            {
                if (ex != null)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(GetFriendlyTips(ex), false));
                    return;
                }
                var rows = responseData["data"].ToObject<MaterialAcceptanceProject[]>();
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
