using System;
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.HttpClients;
using JaltaTor.Common.Models.RequestModels.SuppliesQuery;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The arrival acceptance form (到货验收单) of an accepted material, as the server keeps it (GET_ARRIVAL_DETAILS),
    /// read only, with the labels of the form that the acceptance fills (ArrivalAcceptanceFormPage).
    /// </summary>
    public class ArrivalAcceptanceFromQueryViewModel : BaseViewModels
    {
        private static readonly string[,] Fields =
        {
            { "materialDescribe", "物料描述" }, { "unit", "计量单位" }, { "contractNumber", "合同数量" }, { "shipmentNumber", "发货数量" },
            { "actualArrivalNumber", "实际到货数量" }, { "actualArrivalTime", "实际到货期" }, { "exchangeNumber", "换货数量" }, { "consignee", "收货人" },
            { "consigneeTel", "收货人电话" }, { "deliveryPlace", "交货地点" }, { "packagesNumber", "包装件数" }, { "specifications", "规格" }, { "remarks", "备注" },
        };

        private List<MaterialInfoModel> _materialInfoModels;

        public List<MaterialInfoModel> MaterialInfoModels
        {
            get { return _materialInfoModels; }
            set { _materialInfoModels = value; OnPropertyChanged("MaterialInfoModels"); }
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);

        public ArrivalAcceptanceFromQueryViewModel(string id)
        {
            var request = new SuppliesGoodsDetailsRequest
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = GetUserDeviceInfo(),
                ID = id
            };
            ArrivalAcceptanceManageHttp.GetInStance().SuppliesGoodsDetailsRequest(request, (JObject responseData, Exception ex) =>
            {
                if (ex != null)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(GetFriendlyTips(ex), false));
                    return;
                }
                Device.BeginInvokeOnMainThread(() => MaterialInfoModels = ToInfoModels(Fields, responseData["data"]));
            });
        }

        /// <summary>
        /// One read-only line a field: its label and the value that data holds under its key.
        /// </summary>
        internal static List<MaterialInfoModel> ToInfoModels(string[,] fields, JToken data)
        {
            return Enumerable.Range(0, fields.GetLength(0)).Select(i => new MaterialInfoModel { FormLabel = fields[i, 1], FormValue = data[fields[i, 0]]?.ToString() }).ToList();
        }
    }
}
