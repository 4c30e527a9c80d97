using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One property (name, value) of a cable-channel design (DlId).
    /// </summary>
    public class DlProperty
    {
        [PrimaryKey]
        public string Id { get; set; }

        [Indexed]
        public string DlId { get; set; }

        public string propertyName { get; set; }

        public string propertyValue { get; set; }

        public string Version { get; set; }
    }
}
