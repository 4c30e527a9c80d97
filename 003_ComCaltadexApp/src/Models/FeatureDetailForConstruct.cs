namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A construction feature point's form, read from its cell rows.
    /// </summary>
    public class FeatureDetailForConstruct : PointDetailForConstruct
    {
        public string FeatureName { get; set; }
        public string FeatureNameLabel { get; set; }
        public string FeatureType { get; set; }
        public string FeatureTypeLabel { get; set; }
        public string FeatureVoltage { get; set; }
        public string FeatureVoltageLabel { get; set; }
        public string Height { get; set; }
        public string HeightLabel { get; set; }
        public string LiveCross { get; set; }
        public string LiveCrossLabel { get; set; }
        public string RiverWidth { get; set; }
        public string RiverWidthLabel { get; set; }
    }
}
