using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The typed form of the building.
    /// </summary>
    public class HouseDetail : PointDetail
    {
        public string HouseName { get; set; }
        public string HouseNameLabel { get; set; }
        public string HouseState { get; set; }
        public string HouseStateLabel { get; set; } = "用户状态";
        public string DistanceLabel { get; set; } = "下户线长";

        /// <summary>
        /// The building's household table (same rows).
        /// </summary>
        public HouseTableDetail houseTableDetail { get; set; }

        protected override List<CellModelInfoForPoint> ToRows()
        {
            var rows = base.ToRows();
            if (houseTableDetail != null)
            {
                rows.AddRange(CellModelInfo.ToRows<CellModelInfoForPoint>(houseTableDetail, PointInfoId ?? MainId));
            }
            return rows;
        }

        public static explicit operator HouseDetail(List<CellModelInfoForPoint> rows)
        {
            var detail = FromRows<HouseDetail>(rows);
            detail.houseTableDetail = CellModelInfo.ToDetail<HouseTableDetail>(rows);
            return detail;
        }
    }
}
