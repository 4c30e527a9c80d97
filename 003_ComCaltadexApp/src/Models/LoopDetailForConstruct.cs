using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One loop (circuit) of a construction line segment: its line's voltage, type, model, cable
    /// count and state, and its place (Sort) among the loops that end at the same point.
    /// SegmentId is the row of Key "ID".
    /// </summary>
    public class LoopDetailForConstruct : SegmentDetailForConstruct
    {
        public string SegmentId { get; set; }
        public string Sort { get; set; }
        public string LineName { get; set; }
        public string LineLength { get; set; }
        public string LineVoltage { get; set; }
        public string LineVoltageLabel { get; set; }
        public string LineType { get; set; }
        public string LineTypeLabel { get; set; }
        public string LineModel { get; set; }
        public string LineModelLabel { get; set; }
        public string CableNumber { get; set; }
        public string CableNumberLabel { get; set; }
        public string LineState { get; set; }
        public string LineStateLabel { get; set; }

        public LoopDetailForConstruct CopyModel()
        {
            return (LoopDetailForConstruct)MemberwiseClone();
        }

        public static explicit operator LoopDetailForConstruct(List<CellModelInfoForSegment> rows)
        {
            return FromRows<LoopDetailForConstruct>(rows, nameof(SegmentId));
        }

        public static explicit operator List<CellModelInfoForSegment>(LoopDetailForConstruct loop)
        {
            return loop.ToRows(nameof(SegmentId));
        }
    }
}
