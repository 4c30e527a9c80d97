using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The material statistics' filter: years, batches, professional types, counties, the material type, the unit drilled into
    /// (deptLevel), the arrival and creation date ranges, and the column the rows are sorted by.
    /// </summary>
    public class StatisticsModel
    {
        public List<string> yearList { get; set; }
        public List<string> batchList { get; set; }
        public List<string> fdProFessionalType { get; set; }
        public List<string> countyList { get; set; }
        public string sortName { get; set; }
        public string materialType { get; set; }
        public string actualReciveBegin { get; set; }
        public string actualReciveEnd { get; set; }
        public string createTimeBegin { get; set; }
        public string createTimeEnd { get; set; }
        public string deptLevel { get; set; }
    }
}
