namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A construction electric point's form, read from its cell rows.
    /// </summary>
    public class ElectricDetailForConstruct : PointDetailForConstruct
    {
        public string ElectricCode { get; set; }
        public string ElectricCodeLabel { get; set; } = "设备编号";
        public string ElectricModel { get; set; }
        public string ElectricModelLabel { get; set; } = "设备型号";
        public string ElectricState { get; set; }
        public string ElectricStateLabel { get; set; } = "设备状态";
        public string ElectricType { get; set; }
        public string ElectricTypeLabel { get; set; } = "设备类型";
        public string BoxType { get; set; }
        public string BoxTypeLabel { get; set; } = "箱变类型";
        public string DistributionTotal { get; set; }
        public string DistributionTotalLabel { get; set; } = "配变总数";
    }
}
