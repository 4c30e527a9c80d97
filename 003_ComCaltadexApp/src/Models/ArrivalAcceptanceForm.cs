using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The arrival acceptance form of a delivered material: its quantities, consignee, remarks and
    /// the signatures (with their times) of the material company, project unit, supplier,
    /// supervisor and builder. Stored as cell-model rows, one a field (CellModelInfo.ToRows).
    /// </summary>
    public class ArrivalAcceptanceForm
    {
        /// <summary>The key written otherwise than after its property.</summary>
        private static readonly Dictionary<string, string> Names = new Dictionary<string, string> { { "ARRIVALACCEPTANCE_ID", "ArrivalAcceptanceId" } };

        public string MainId { get; set; }

        public string MaterialId { get; set; }
        public string MaterialIdLabel { get; set; }

        public string ArrivalAcceptanceId { get; set; }
        public string ArrivalAcceptanceIdLabel { get; set; }

        public string MaterialDescribe { get; set; }
        public string MaterialDescribeLabel { get; set; }

        public string Unit { get; set; }
        public string UnitLabel { get; set; }

        public string ContractNumber { get; set; }
        public string ContractNumberLabel { get; set; }

        public string ShipmentNumber { get; set; }
        public string ShipmentNumberLabel { get; set; }

        public string ExchangeNumber { get; set; }
        public string ExchangeNumberLabel { get; set; }

        public string ActualArrivalNumber { get; set; }
        public string ActualArrivalNumberLabel { get; set; }

        public string ActualArrivalTime { get; set; }
        public string ActualArrivalTimeLabel { get; set; }

        public string Consignee { get; set; }
        public string ConsigneeLabel { get; set; }

        public string ConsigneeTel { get; set; }
        public string ConsigneeTelLabel { get; set; }

        public string DeliveryPlace { get; set; }
        public string DeliveryPlaceLabel { get; set; }

        public string PackagesNumber { get; set; }
        public string PackagesNumberLabel { get; set; }

        public string Specifications { get; set; }
        public string SpecificationsLabel { get; set; }

        public string Remarks { get; set; }
        public string RemarksLabel { get; set; }

        public string MaterialCompany { get; set; }
        public string MaterialCompanyLabel { get; set; }

        public string ReceiverOfProjectUnit { get; set; }
        public string ReceiverOfProjectUnitLabel { get; set; }

        public string SupplierDeliverer { get; set; }
        public string SupplierDelivererLabel { get; set; }

        public string SupervisorUnit { get; set; }
        public string SupervisorUnitLabel { get; set; }

        public string ConstructionUnit { get; set; }
        public string ConstructionUnitLabel { get; set; }

        public string MaterialType { get; set; }

        public string MaterialCompanySignTime { get; set; }

        public string ReceiverOfProjectUnitSignTime { get; set; }

        public string SupplierDelivererSignTime { get; set; }

        public string SupervisorUnitSignTime { get; set; }

        public string ConstructionUnitSignTime { get; set; }
        public string ConstructionUnitSignTimeLabel { get; set; }

        public static explicit operator ArrivalAcceptanceForm(List<CellModelInfoForArrivalAcceptanceForm> rows)
        {
            return CellModelInfo.ToDetail<ArrivalAcceptanceForm>(rows, Names);
        }

        public static explicit operator List<CellModelInfoForArrivalAcceptanceForm>(ArrivalAcceptanceForm form)
        {
            return CellModelInfo.ToRows<CellModelInfoForArrivalAcceptanceForm>(form, form.MainId, Names, "MainId");
        }
    }
}
