using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The typed form of the substation.
    /// </summary>
    public class SubstationDetail : PointDetail
    {
        public string SubstationName { get; set; }
        public string SubstationNameLabel { get; set; }

        public static explicit operator SubstationDetail(List<CellModelInfoForPoint> rows)
        {
            return FromRows<SubstationDetail>(rows);
        }
    }
}
