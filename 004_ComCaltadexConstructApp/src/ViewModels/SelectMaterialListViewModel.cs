using System;
using System.Collections.ObjectModel;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The materials a work order may take (SELECT_MATERIAL_LIST), ten a page, searched by FilterText; the
    /// page hands the tapped one to its work order.
    /// </summary>
    public class SelectMaterialListViewModel : BaseProjectViewModel
    {
        public SelectMaterialListPageModel pageModel { get; set; } = new SelectMaterialListPageModel();

        public int pageIndex = 1;

        /// <summary>
        /// The next answer replaces the list instead of adding to it.
        /// </summary>
        public bool IsSearch;

        public SafeCommand ActionCommand => new SafeCommand(FinishHandle, true);

        public SafeCommand RequestDataCommand => new SafeCommand(para =>
        {
            IsSearch = true;
            pageIndex = 1;
            RequestData();
        });

        public SelectMaterialListViewModel()
        {
            RequestData();
        }

        public void RequestData()
        {
            var request = new SelectMaterialListRequest
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = GetUserDeviceInfo(),
                PageIndex = pageIndex.ToString(),
                SearchKey = FilterText
            };
            ArrivalAcceptanceManageHttp.GetInStance().SelectMaterialListRequest(request, (JObject responseData, Exception ex) =>
            {
                if (ex != null)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(GetFriendlyTips(ex), false));
                    return;
                }
                var rows = responseData["data"].ToObject<ArrivAlcceptanceListDetail[]>();
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (IsSearch)
                    {
                        pageModel.details.Clear();
                        IsSearch = false;
                    }
                    foreach (var row in rows)
                    {
                        pageModel.details.Add(row);
                    }
                });
            });
        }
    }
}
