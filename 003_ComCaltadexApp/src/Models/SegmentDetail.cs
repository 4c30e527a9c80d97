using System.Collections.Generic;
using System.Linq;
using System.Reflection;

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
        /// Row keys whose property is not named after them (the rows spell survey "SUREY").
        /// </summary>
        private static readonly Dictionary<string, string> KeyNames = new Dictionary<string, string>
        {
            { "SUREY_ID", "SURVEY_ID" },
            { "SUREY_TIME", "SURVEY_TIME" }
        };

        protected static TDetail FromRows<TDetail>(IEnumerable<CellModelInfoForSegment> rows, string idKey) where TDetail : SegmentDetail, new()
        {
            var named = rows?.Select(row => new CellModelInfo(row.Key == "ID" ? idKey : KeyNames.TryGetValue(row.Key ?? "", out var key) ? key : row.Key, row.FormLabel, row.FormValue, row.MainId));
            return CellModelInfo.ToDetail<TDetail>(named);
        }

        /// <summary>
        /// One row for each string property (its Label property gives the row's FormLabel); the id
        /// property becomes the row of Key "ID", and each row belongs to the segment of that id.
        /// </summary>
        protected List<CellModelInfoForSegment> ToRows(string idProperty)
        {
            var rows = new List<CellModelInfoForSegment>();
            string id = (string)GetType().GetProperty(idProperty).GetValue(this);
            foreach (var property in GetType().GetRuntimeProperties())
            {
                if (property.PropertyType != typeof(string) || property.Name.EndsWith("Label"))
                {
                    continue;
                }
                string key = property.Name == idProperty ? "ID" : ToKey(property.Name);
                key = KeyNames.FirstOrDefault(k => k.Value == key).Key ?? key;
                rows.Add(new CellModelInfoForSegment
                {
                    Key = key,
                    FormValue = (string)property.GetValue(this),
                    FormLabel = GetType().GetProperty(property.Name + "Label")?.GetValue(this) as string,
                    MainId = id
                });
            }
            return rows;
        }

        /// <summary>
        /// "LineVoltage" gives "LINE_VOLTAGE".
        /// </summary>
        private static string ToKey(string name)
        {
            return string.Concat(name.Select((c, i) => i > 0 && char.IsUpper(c) ? "_" + c : char.ToUpperInvariant(c).ToString()));
        }
    }
}
