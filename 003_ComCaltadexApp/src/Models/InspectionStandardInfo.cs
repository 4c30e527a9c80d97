using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// An inspection item of an acceptance standard (MainId is the standard's Id): its label,
    /// result and problems found.
    /// </summary>
    public class InspectionStandardInfo
    {
        [PrimaryKey]
        public string Id { get; set; }

        [Indexed]
        public string MainId { get; set; }

        public string FormLabel { get; set; }

        public string Results { get; set; }

        public string Problems { get; set; }

        public int Sort { get; set; }
    }
}
