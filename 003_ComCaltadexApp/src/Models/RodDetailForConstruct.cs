namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A construction rod point's form, read from its cell rows.
    /// </summary>
    public class RodDetailForConstruct : PointDetailForConstruct
    {
        public string RodCode { get; set; }
        public string RodCodeLabel { get; set; }
        public string RodHeight { get; set; }
        public string RodHeightLabel { get; set; }
        public string RodMaterial { get; set; }
        public string RodMaterialLabel { get; set; }
        public string RodState { get; set; }
        public string RodStateLabel { get; set; }
        public string RodTipDiameter { get; set; }
        public string RodTipDiameterLabel { get; set; }
        public string RodType { get; set; }
        public string RodTypeLabel { get; set; }
        public string SortMode { get; set; }
        public string SortModeLabel { get; set; }
        public string SegmentMode { get; set; }
        public string BasicForm { get; set; }
        public string PullLineNumber { get; set; }
    }
}
