using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The typed form of the crossed feature.
    /// </summary>
    public class FeatureDetail : PointDetail
    {
        public string FeatureName { get; set; }
        public string FeatureNameLabel { get; set; }
        public string FeatureType { get; set; }
        public string FeatureTypeLabel { get; set; }
        public string FeatureVoltage { get; set; }
        public string FeatureVoltageLabel { get; set; }
        public string Height { get; set; }
        public string HeightLabel { get; set; } = "高度";
        public string LiveCross { get; set; }
        public string LiveCrossLabel { get; set; }
        public string RiverWidth { get; set; }
        public string RiverWidthLabel { get; set; } = "河宽";

        public static explicit operator FeatureDetail(List<CellModelInfoForPoint> rows)
        {
            return FromRows<FeatureDetail>(rows);
        }
    }
}
