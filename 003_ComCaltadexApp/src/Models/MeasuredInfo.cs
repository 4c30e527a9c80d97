using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A measured value of an inspection item (MainId is the item's Id); as a template it names
    /// its item by ParentIndex, the item's Sort.
    /// </summary>
    public class MeasuredInfo
    {
        [PrimaryKey]
        public string Id { get; set; }

        [Indexed]
        public string MainId { get; set; }

        public string FormLabel { get; set; }

        public string Unit { get; set; }

        public string FormValue { get; set; }

        public int Sort { get; set; }

        public int Index { get; set; }

        public int Rows { get; set; }

        public int ParentIndex { get; set; }
    }
}
