using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A component of the design library (a panel and what it holds: ParenId), under a catalogue entry.
    /// </summary>
    public class ZJlib
    {
        [PrimaryKey]
        public string Id { get; set; }

        public string TemplateName { get; set; }

        public string Unit { get; set; }

        public string Voltage { get; set; }

        [Indexed]
        public string CategoryID { get; set; }

        public string ParenId { get; set; }

        /// <summary>
        /// How many of it its parent holds.
        /// </summary>
        public string Num { get; set; }

        public string Version { get; set; }
    }
}
