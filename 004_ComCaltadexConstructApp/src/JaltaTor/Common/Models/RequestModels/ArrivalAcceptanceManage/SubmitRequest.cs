using Com.Caltadex.App.Models;

namespace JaltaTor.Common.Models.RequestModels.ArrivalAcceptanceManage
{
    /// <summary>
    /// Body of a work order's submission (SUBMIT): the order's id and what its form lets the user change.
    /// </summary>
    public class SubmitRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string ID { get; set; }
        public string MaterialDescription { get; set; }
        public string MaterialCode { get; set; }
        public string UnitOfMeasurement { get; set; }
        public string SupplierName { get; set; }
        public string SupplierContact { get; set; }
        public string SupplierContactNumber { get; set; }
        public string Carrier { get; set; }
        public string CarrierTelephone { get; set; }
        public string ContractQuantity { get; set; }
        public string ShipmentQuantity { get; set; }
        public string ActualArrivalQuantity { get; set; }
        public string ExpectedDeliveryDate { get; set; }
        public string ExpectedArrivalDate { get; set; }
        public string ActualDeliveryDate { get; set; }
    }
}
