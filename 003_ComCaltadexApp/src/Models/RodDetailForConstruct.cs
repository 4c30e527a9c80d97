namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A construction rod point's form, read from its cell rows.
    /// </summary>
    public class RodDetailForConstruct : PointDetailForConstruct
    {
        /// <summary>
        /// A new rod's form has its fields' labels (a stored rod's rows bring theirs).
        /// </summary>
        public RodDetailForConstruct()
        {
            ParentLabel = "父节点";
            AltitudeLabel = "海拔";
            RemarksLabel = "备注";
        }

        public string RodCode { get; set; }
        public string RodCodeLabel { get; set; } = "杆号";
        public string RodHeight { get; set; }
        public string RodHeightLabel { get; set; } = "杆塔高度";
        public string RodMaterial { get; set; }
        public string RodMaterialLabel { get; set; } = "杆塔材质";
        public string RodState { get; set; }
        public string RodStateLabel { get; set; } = "杆塔状态";
        public string RodTipDiameter { get; set; }
        public string RodTipDiameterLabel { get; set; } = "梢径";
        public string RodType { get; set; }
        public string RodTypeLabel { get; set; } = "杆塔类型";
        public string SortMode { get; set; }
        public string SortModeLabel { get; set; } = "排列方式";
        public string SegmentMode { get; set; }
        public string BasicForm { get; set; }
        public string PullLineNumber { get; set; }
    }
}
