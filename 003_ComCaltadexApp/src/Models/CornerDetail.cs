using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The typed form of the corner point.
    /// </summary>
    public class CornerDetail : PointDetail
    {
        public string CornerName { get; set; }
        public string CornerNameLabel { get; set; }

        public static explicit operator CornerDetail(List<CellModelInfoForPoint> rows)
        {
            return FromRows<CornerDetail>(rows);
        }
    }
}
