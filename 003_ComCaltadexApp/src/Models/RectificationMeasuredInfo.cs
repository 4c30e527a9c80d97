using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A measured value of a check item (MainId), as accepted (Type 验收) or as rectified (Type 整改), of the
    /// rectification WzysId.
    /// </summary>
    public class RectificationMeasuredInfo
    {
        [PrimaryKey]
        public string Id { get; set; }

        [Indexed]
        public string MainId { get; set; }

        public string WzysId { get; set; }

        public string Type { get; set; }

        public string FormLabel { get; set; }

        public string FormValue { get; set; }

        public string Unit { get; set; }

        public int Sort { get; set; }

        public int ParentIndex { get; set; }

        public int Rows { get; set; }
    }
}
