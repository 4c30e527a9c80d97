using System;
using System.Collections.Generic;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;
using JaltaTor.Common.Models.RequestModels.ArrivalAcceptanceManage;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// An arrival-acceptance work order (ARRIVAL_INFORMATION). While it is not released (IsUnpublish) its material
    /// is chosen from the material list, its supplier, carrier, quantities and dates are filled in, and it is
    /// submitted (SUBMIT) or released (RELEASE); a released order can only be withdrawn (UN_PUBLISH).
    /// </summary>
    public class ArrivalAcceptanceFormInfoViewModel : BaseViewModels
    {
        private readonly string id;

        private ArrivalAcceptanceFormInfoPageModel _pageModel;

        public ArrivalAcceptanceFormInfoPageModel pageModel
        {
            get { return _pageModel; }
            set { _pageModel = value; OnPropertyChanged("pageModel"); }
        }

        public bool IsUnpublish { get; }

        public bool IsPublished => !IsUnpublish;

        public ArrivalAcceptanceFormInfoViewModel(string id, bool isUnpublish)
        {
            this.id = id;
            IsUnpublish = isUnpublish;
            pageModel = new ArrivalAcceptanceFormInfoPageModel { Id = id, IsEnable = isUnpublish };
            var request = new SubmitIDRequest
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = GetUserDeviceInfo(),
                ID = id
            };
            ArrivalAcceptanceManageHttp.GetInStance().GetListDatas(request, (JObject responseData, Exception ex) =>
            {
                if (ex != null)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(GetFriendlyTips(ex), false));
                    return;
                }
                var model = responseData["data"].ToObject<ArrivalAcceptanceFormInfoPageModel>();
                model.IsEnable = isUnpublish;
                Device.BeginInvokeOnMainThread(() => pageModel = model);
            });
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);

        /// <summary>
        /// Opens the material list; the material tapped there becomes the order's.
        /// </summary>
        public SafeCommand SelectMaterialCommand => new SafeCommand(para =>
        {
            SelectMaterialListPage page = BeanFactory.Instance().GetBean<SelectMaterialListPage>(typeof(SelectMaterialListPage));
            page.selectMaterialDelegate = (materialSpec, materialCode, materialUnit) =>
            {
                pageModel.MaterialDescription = materialSpec;
                pageModel.MaterialCode = materialCode;
                pageModel.UnitOfMeasurement = materialUnit;
            };
            Push(page);
        }, true);

        /// <summary>
        /// Sends the form; a material must have been chosen.
        /// </summary>
        public SafeCommand SubmitCommand => new SafeCommand(para =>
        {
            if (string.IsNullOrEmpty(pageModel.MaterialCode))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请选择物资", false));
                return;
            }
            var request = new SubmitRequest
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = GetUserDeviceInfo(),
                ID = id,
                MaterialDescription = pageModel.MaterialDescription,
                MaterialCode = pageModel.MaterialCode,
                UnitOfMeasurement = pageModel.UnitOfMeasurement,
                SupplierName = pageModel.SupplierName,
                SupplierContact = pageModel.SupplierContact,
                SupplierContactNumber = pageModel.SupplierContactNumber,
                Carrier = pageModel.Carrier,
                CarrierTelephone = pageModel.CarrierTelephone,
                ContractQuantity = pageModel.ContractQuantity,
                ShipmentQuantity = pageModel.ShipmentQuantity,
                ActualArrivalQuantity = pageModel.ActualArrivalQuantity,
                ExpectedDeliveryDate = pageModel.ExpectedDeliveryDate,
                ExpectedArrivalDate = pageModel.ExpectedArrivalDate,
                ActualDeliveryDate = pageModel.ActualDeliveryDate
            };
            ArrivalAcceptanceManageHttp.GetInStance().SubmitRequest(request, (data, ex) => Done(ex, "提交成功"));
        }, true);

        public SafeCommand ReleaseCommand => new SafeCommand(para =>
        {
            var request = new IDSRequest
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = GetUserDeviceInfo(),
                IDS = new List<string> { id }
            };
            ArrivalAcceptanceManageHttp.GetInStance().ReleaseRequest(request, (data, ex) => Done(ex, "发布成功"));
        }, true);

        public SafeCommand UnpublishCommand => new SafeCommand(para =>
        {
            var request = new IDRequest
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = GetUserDeviceInfo(),
                ID = id
            };
            ArrivalAcceptanceManageHttp.GetInStance().CancelReleaseRequest(request, (data, ex) => Done(ex, "撤回成功"));
        }, true);

        /// <summary>
        /// The server's refusal stays on the form; a success goes back to the list.
        /// </summary>
        private void Done(Exception ex, string message)
        {
            AlertUtils.DisplayAlert(new DisplayToastOptionModel(ex != null ? GetFriendlyTips(ex) : message, false));
            if (ex == null)
            {
                Device.BeginInvokeOnMainThread(() => Pop());
            }
        }
    }
}
