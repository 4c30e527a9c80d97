namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A construction transformer point's form, read from its cell rows.
    /// </summary>
    public class TransformerDetailForConstruct : PointDetailForConstruct
    {
        public string MainRodCode { get; set; }
        public string MainRodCodeLabel { get; set; } = "主杆编号";
        public string MainRodId { get; set; }
        public string SubRodCode { get; set; }
        public string SubRodId { get; set; }
        public string TransCapacity { get; set; }
        public string TransCapacityLabel { get; set; } = "容量(kVA)";
        public string TransformerState { get; set; }
        public string TransformerStateLabel { get; set; } = "台变状态";
    }
}
