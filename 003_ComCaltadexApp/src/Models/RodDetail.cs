using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The typed form of the pole or tower.
    /// </summary>
    public class RodDetail : PointDetail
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
        public string SwitchModel { get; set; }
        public string SwitchModelLabel { get; set; }
        public string SwitchState { get; set; }
        public string SwitchStateLabel { get; set; }
        public string Switchgear { get; set; }
        public string SwitchgearLabel { get; set; }
        public string SegmentMode { get; set; }
        public string BrokenFlag { get; set; }

        public static explicit operator RodDetail(List<CellModelInfoForPoint> rows)
        {
            return FromRows<RodDetail>(rows);
        }
    }
}
