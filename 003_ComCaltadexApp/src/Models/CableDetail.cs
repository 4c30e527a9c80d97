using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The typed form of the cable well or terminal.
    /// </summary>
    public class CableDetail : PointDetail
    {
        public string CableCode { get; set; }
        public string CableCodeLabel { get; set; } = "电缆井编号";
        public string CableState { get; set; }
        public string CableStateLabel { get; set; } = "电缆井状态";
        public string CableType { get; set; }
        public string CableTypeLabel { get; set; } = "电缆井类型";

        public static explicit operator CableDetail(List<CellModelInfoForPoint> rows)
        {
            return FromRows<CableDetail>(rows);
        }
    }
}
