using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A delivered material of a project awaiting (or past) its arrival acceptance; stored as
    /// cell-model rows, one a field (CellModelInfo.ToRows), owned by its MaterialId.
    /// </summary>
    public class MaterialAcceptanceProject
    {
        public string MainId { get; set; }

        public string MaterialId { get; set; }

        public string MaterialCode { get; set; }

        public string MaterialType { get; set; }

        public string MaterialDescribe { get; set; }

        public string Unit { get; set; }

        public string State { get; set; }

        public string RefuseReason { get; set; }

        public string ProjectCode { get; set; }

        public string ProjectName { get; set; }

        public string City { get; set; }

        public string County { get; set; }

        public string Supplier { get; set; }

        public string SupplierContacts { get; set; }

        public string SupplierContactsTel { get; set; }

        public string SupplyPlanCode { get; set; }

        public string PurchaseOrder { get; set; }

        public string ContractCode { get; set; }

        public string ContractNumber { get; set; }

        public string ShipmentNumber { get; set; }

        public string ArrivalAcceptanceCode { get; set; }

        public string ArrivalTime { get; set; }

        public string DeliveryTime { get; set; }

        public static explicit operator MaterialAcceptanceProject(List<CellModelInfoForMaterialAcceptance> rows)
        {
            return CellModelInfo.ToDetail<MaterialAcceptanceProject>(rows);
        }

        public static explicit operator List<CellModelInfoForMaterialAcceptance>(MaterialAcceptanceProject project)
        {
            return CellModelInfo.ToRows<CellModelInfoForMaterialAcceptance>(project, project.MaterialId, null, "MainId");
        }
    }
}
