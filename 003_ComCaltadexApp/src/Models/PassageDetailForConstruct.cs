using System.Collections.Generic;
using System.Linq;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The cable passage (channel) of a construction segment: how it is laid, arranged and
    /// protected, its channel model and state. PassageId is the row of Key "ID".
    /// </summary>
    public class PassageDetailForConstruct : SegmentDetailForConstruct
    {
        public string PassageId { get; set; }
        public string PassageName { get; set; }
        public string LayingMode { get; set; }
        public string LayingModeLabel { get; set; } = "敷设方式";
        public string SortMode { get; set; }
        public string SortModeLabel { get; set; } = "排列方式";
        public string ProtectMode { get; set; }
        public string ProtectModeLabel { get; set; } = "保护方式";
        public string ChannelModel { get; set; }
        public string ChannelModelLabel { get; set; } = "通道型号";
        public string PassageState { get; set; }
        public string PassageStateLabel { get; set; } = "通道状态";

        /// <summary>
        /// Whether value is one of the picker's choices.
        /// </summary>
        public bool CheckPropertyExits(List<PullDownListEntity> picker, string value)
        {
            return picker != null && picker.Any(p => p.Key == value);
        }

        public static explicit operator PassageDetailForConstruct(List<CellModelInfoForSegment> rows)
        {
            return FromRows<PassageDetailForConstruct>(rows, nameof(PassageId));
        }

        public static explicit operator List<CellModelInfoForSegment>(PassageDetailForConstruct passage)
        {
            return passage.ToRows(nameof(PassageId));
        }
    }
}
