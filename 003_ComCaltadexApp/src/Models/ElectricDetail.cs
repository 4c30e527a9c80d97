using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The typed form of the electrical equipment.
    /// </summary>
    public class ElectricDetail : PointDetail
    {
        public string ElectricCode { get; set; }
        public string ElectricCodeLabel { get; set; } = "设备编号";
        public string ElectricModel { get; set; }
        public string ElectricModelLabel { get; set; } = "电气设备型号";
        public string ElectricState { get; set; }
        public string ElectricStateLabel { get; set; } = "电气设备状态";
        public string ElectricType { get; set; }
        public string ElectricTypeLabel { get; set; } = "电气设备类型";

        public static explicit operator ElectricDetail(List<CellModelInfoForPoint> rows)
        {
            return FromRows<ElectricDetail>(rows);
        }
    }
}
