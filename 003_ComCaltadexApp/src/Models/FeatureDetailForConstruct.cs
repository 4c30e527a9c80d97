namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A construction feature point's form, read from its cell rows.
    /// </summary>
    public class FeatureDetailForConstruct : PointDetailForConstruct
    {
        public string FeatureName { get; set; }
        public string FeatureNameLabel { get; set; } = "地物名";
        public string FeatureType { get; set; }
        public string FeatureTypeLabel { get; set; } = "地物类型";
        public string FeatureVoltage { get; set; }
        public string FeatureVoltageLabel { get; set; } = "电压等级";
        public string Height { get; set; }
        public string HeightLabel { get; set; } = "高度";
        public string LiveCross { get; set; }
        public string LiveCrossLabel { get; set; } = "带电跨越";
        public string RiverWidth { get; set; }
        public string RiverWidthLabel { get; set; } = "河宽";
    }
}
