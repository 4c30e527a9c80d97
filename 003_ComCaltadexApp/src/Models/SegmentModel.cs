using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A submitted segment with its rows.
    /// </summary>
    public class SegmentModel
    {
        public string Segmentid { get; set; }
        public string Type { get; set; }
        public int ReformFlag { get; set; }
        public List<CellModelInfoForSegment> Object { get; set; }

        /// <summary>
        /// A construction segment's survey and rows, as the construction submit sends them.
        /// </summary>
        public string Surveyid { get; set; }
        public List<FormCellModel> CellModelInfoForSegments { get; set; }
    }
}
