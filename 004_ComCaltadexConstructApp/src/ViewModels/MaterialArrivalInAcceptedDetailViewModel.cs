using System;
using System.Collections.Generic;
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
    /// The arrival details of an accepted material (GET_MATERIAL_ACCEPTEDONE): its project, contract, supplier,
    /// quantities and state, read only.
    /// </summary>
    public class MaterialArrivalInAcceptedDetailViewModel : BaseViewModels
    {
        private static readonly string[,] Fields =
        {
            { "projectName", "项目名称" }, { "projectCode", "项目编码" }, { "materialDescribe", "物料描述" }, { "materialCode", "物料编码" },
            { "materialType", "物资类别" }, { "unit", "计量单位" }, { "supplier", "供应商" }, { "supplierContacts", "供应商联系人" },
            { "supplierContactsTel", "供应商联系电话" }, { "supplyPlanCode", "供货计划书编码" }, { "purchaseOrder", "采购订单号" }, { "contractCode", "合同编码" },
            { "contractNumber", "合同数量" }, { "shipmentNumber", "发货数量" }, { "arrivalAcceptanceCode", "物项到货验收表编码" }, { "arrivalTime", "到货时间" },
            { "city", "地市" }, { "county", "区县" }, { "state", "状态" },
        };

        private List<MaterialInfoModel> _materialInfoModels;

        public List<MaterialInfoModel> MaterialInfoModels
        {
            get { return _materialInfoModels; }
            set { _materialInfoModels = value; OnPropertyChanged("MaterialInfoModels"); }
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);

        public MaterialArrivalInAcceptedDetailViewModel(string id)
        {
            var request = new SuppliesDetailsRequest
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = GetUserDeviceInfo(),
                ID = id
            };
            ArrivalAcceptanceManageHttp.GetInStance().SuppliesDetailsRequest(request, (JObject responseData, Exception ex) =>
            {
                if (ex != null)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(GetFriendlyTips(ex), false));
                    return;
                }
                Device.BeginInvokeOnMainThread(() => MaterialInfoModels = ArrivalAcceptanceFromQueryViewModel.ToInfoModels(Fields, responseData["data"]));
            });
        }
    }
}
