using System;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One line of the point list: the point's code, kind and state, and whether it is chosen.
    /// The list runs in the order of the points' codes (SortCode, a number).
    /// </summary>
    public class PointListEntity : IComparable<PointListEntity>
    {
        public string PointId { get; set; }
        public string PointCode { get; set; }
        public string PointType { get; set; }
        public string PointState { get; set; }
        public string SortCode { get; set; }
        public bool IsChecked { get; set; }
        public bool IsShowCheckBox { get; set; }
        public bool IsCanViewPosition { get; set; }

        public int CompareTo(PointListEntity other)
        {
            int.TryParse(SortCode, out int code);
            int.TryParse(other?.SortCode, out int otherCode);
            return code.CompareTo(otherCode);
        }
    }
}
