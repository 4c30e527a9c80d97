using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A cable-channel typical design of the design library (its category: CategoryID).
    /// </summary>
    public class DLlib
    {
        [PrimaryKey]
        public string Id { get; set; }

        public string TemplateName { get; set; }

        public string CategoryID { get; set; }

        public string Version { get; set; }
    }
}
