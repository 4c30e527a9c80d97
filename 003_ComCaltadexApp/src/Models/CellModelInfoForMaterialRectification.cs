using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A material awaiting rectification as stored on the device, one row a rectification (Id), with the
    /// material (MaterialId) and its rectification state.
    /// </summary>
    public class CellModelInfoForMaterialRectification
    {
        [PrimaryKey]
        public string Id { get; set; }

        [Indexed]
        public string MaterialId { get; set; }

        public string ProjectName { get; set; }

        public string ProjectId { get; set; }

        public string ProjectCode { get; set; }

        public string MaterialDescribe { get; set; }

        public string State { get; set; }

        public string MaterialType { get; set; }

        public string MaterialCode { get; set; }

        public string Unit { get; set; }

        public string ContractCode { get; set; }

        public string PurchaseOrder { get; set; }

        public string SupplyPlanCode { get; set; }

        public string ArrivalAcceptanceCode { get; set; }

        public string City { get; set; }

        public string County { get; set; }

        public string Supplier { get; set; }

        public string SupplierContacts { get; set; }

        public string SupplierContactsTel { get; set; }

        public string ContractNumber { get; set; }

        public string ShipmentNumber { get; set; }

        public string ExchangeQuantity { get; set; }

        public string ActualArrivalQuantity { get; set; }

        public string ActualDeliveryDate { get; set; }

        public string Consignee { get; set; }

        public string ConsigneeTel { get; set; }

        public string PlaceDelivery { get; set; }
    }
}
