namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A delivered material awaiting rectification (整改), as the rectification list and its pages show it: the
    /// acceptance fields of the material, with its project, the quantities and the consignee of its arrival.
    /// MainId is the rectification's own id, MaterialId the material's.
    /// </summary>
    public class MaterialRectificationProjectEx : MaterialAcceptanceProject
    {
        public string ProjectId { get; set; }

        public string ExchangeQuantity { get; set; }

        public string ActualArrivalQuantity { get; set; }

        public string ActualDeliveryDate { get; set; }

        public string Consignee { get; set; }

        public string ConsigneeTel { get; set; }

        public string PlaceDelivery { get; set; }

        /// <summary>
        /// The state as the server last listed it.
        /// </summary>
        public string StateExValue { get; set; }
    }
}
