namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A construction electric point's form, read from its cell rows.
    /// </summary>
    public class ElectricDetailForConstruct : PointDetailForConstruct
    {
        public string ElectricCode { get; set; }
        public string ElectricCodeLabel { get; set; }
        public string ElectricModel { get; set; }
        public string ElectricModelLabel { get; set; }
        public string ElectricState { get; set; }
        public string ElectricStateLabel { get; set; }
        public string ElectricType { get; set; }
        public string ElectricTypeLabel { get; set; }
        public string BoxType { get; set; }
        public string BoxTypeLabel { get; set; }
        public string DistributionTotal { get; set; }
        public string DistributionTotalLabel { get; set; }
    }
}
