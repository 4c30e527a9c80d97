using System;
using System.Collections.Generic;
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
    /// The acceptance standard cards of an accepted material, as the server keeps them
    /// (GET_MATERIAL_CHECK_ACCEPPT_LIST), read only: a card opens its standards (AcceptancedCardPage), the
    /// button its arrival acceptance form (ArrivalAcceptanceFormQueryPage).
    /// </summary>
    public class ArrivalAcceptanceQueryViewModel : BaseViewModels
    {
        ArrivalAcceptanceQueryPage page = BeanFactory.Instance().GetBean<ArrivalAcceptanceQueryPage>(typeof(ArrivalAcceptanceQueryPage));

        private string materialId;

        public List<AcceptanceCardInfo> AcceptanceCardInfos { get; private set; } = new List<AcceptanceCardInfo>();

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);

        public SafeCommand TapCommand => new SafeCommand(TapHandler, true);

        void TapHandler(object para)
        {
            var item = (AcceptanceCardInfo)para;
            AcceptancedCardPage view = BeanFactory.Instance().GetBean<AcceptancedCardPage>(typeof(AcceptancedCardPage));
            view.acceptanceCardInfo = item;
            view.Id = item.Id;
            Push(view, true);
        }

        public SafeCommand DetailCommand => new SafeCommand(para =>
        {
            ArrivalAcceptanceFormQueryPage view = BeanFactory.Instance().GetBean<ArrivalAcceptanceFormQueryPage>(typeof(ArrivalAcceptanceFormQueryPage));
            view.Id = materialId;
            Push(view, true);
        }, true);

        public void InitData(string id)
        {
            materialId = id;
            var request = new SuppliesGoodsAcceptanceListRequest
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = GetUserDeviceInfo(),
                ID = id
            };
            ArrivalAcceptanceManageHttp.GetInStance().SuppliesGoodsAcceptanceListRequest(request, (JObject responseData, Exception ex) =>
            {
                if (ex != null)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(GetFriendlyTips(ex), false));
                    return;
                }
                AcceptanceCardInfos = responseData["data"].ToObject<List<AcceptanceCardInfo>>();
                Device.BeginInvokeOnMainThread(() =>
                {
                    page.ClearView();
                    foreach (var item in AcceptanceCardInfos)
                    {
                        page.AddAcceptanceStandardCard(item);
                    }
                });
            });
        }
    }
}
