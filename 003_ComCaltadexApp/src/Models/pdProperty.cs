using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One property (name, value) of a distribution-room design (pdId).
    /// </summary>
    public class pdProperty
    {
        [PrimaryKey]
        public string Id { get; set; }

        [Indexed]
        public string pdId { get; set; }

        public string propertyName { get; set; }

        public string propertyValue { get; set; }

        public string Version { get; set; }
    }
}
