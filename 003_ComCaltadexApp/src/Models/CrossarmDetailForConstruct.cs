namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A construction crossarm point's form, read from its cell rows.
    /// </summary>
    public class CrossarmDetailForConstruct : PointDetailForConstruct
    {
        public string CrossarmCode { get; set; }
        public string CrossarmCodeLabel { get; set; } = "横担编号";
        public string CrossarmState { get; set; }
        public string CrossarmStateLabel { get; set; } = "横担状态";
    }
}
