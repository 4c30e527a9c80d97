using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The cable passage (channel) of a segment: how it is laid, arranged and protected, and its
    /// state. PassageId is the row of Key "ID".
    /// </summary>
    public class PassageDetail : SegmentDetail
    {
        public string PassageId { get; set; }
        public string PassageName { get; set; }
        public string LayingMode { get; set; }
        public string LayingModeLabel { get; set; }
        public string SortMode { get; set; }
        public string SortModeLabel { get; set; }
        public string ProtectMode { get; set; }
        public string ProtectModeLabel { get; set; }
        public string PassageState { get; set; }
        public string PassageStateLabel { get; set; }

        public static explicit operator PassageDetail(List<CellModelInfoForSegment> rows)
        {
            return FromRows<PassageDetail>(rows, nameof(PassageId));
        }

        public static explicit operator List<CellModelInfoForSegment>(PassageDetail passage)
        {
            return passage.ToRows(nameof(PassageId));
        }
    }
}
