using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// What every line segment between two survey points holds: its ends, survey and remarks.
    /// A kind of segment (LoopDetail, PassageDetail) is made from the segment's cell-model rows and
    /// turned back into them by explicit conversions: the row of Key "START_CODE" gives StartCode
    /// and StartCodeLabel (CellModelInfo.ToDetail); the row of Key "ID" is the segment's id.
    /// </summary>
    public class SegmentDetail
    {
        public string StartId { get; set; }
        public string StartCode { get; set; }
        public string StartType { get; set; }
        public string EndId { get; set; }
        public string EndCode { get; set; }
        public string EndType { get; set; }
        public string SurveyId { get; set; }
        public string SurveyTime { get; set; }
        public string Remarks { get; set; }
        public string RemarksLabel { get; set; }

        /// <summary>
        /// Row keys whose property is not named after them (the rows spell survey "SUREY"; a
        /// passage's arrangement SortMode is its row "CABLE_SORT_MODE", the key its forms read).
        /// </summary>
        private static Dictionary<string, string> Names(string idProperty)
        {
            return new Dictionary<string, string> { { "ID", idProperty }, { "SUREY_ID", nameof(SurveyId) }, { "SUREY_TIME", nameof(SurveyTime) }, { "CABLE_SORT_MODE", "SortMode" } };
        }

        protected static TDetail FromRows<TDetail>(IEnumerable<CellModelInfoForSegment> rows, string idProperty) where TDetail : SegmentDetail, new()
        {
            return CellModelInfo.ToDetail<TDetail>(rows, Names(idProperty));
        }

        /// <summary>
        /// One row for each string property; the id property gives the row of Key "ID", and each
        /// row belongs to the segment of that id.
        /// </summary>
        protected List<CellModelInfoForSegment> ToRows(string idProperty)
        {
            return CellModelInfo.ToRows<CellModelInfoForSegment>(this, (string)GetType().GetProperty(idProperty).GetValue(this), Names(idProperty));
        }
    }
}
