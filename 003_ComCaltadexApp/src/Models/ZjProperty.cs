using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One property (name, value) of a component of the design library (ZjId).
    /// </summary>
    public class ZjProperty
    {
        [PrimaryKey]
        public string Id { get; set; }

        [Indexed]
        public string ZjId { get; set; }

        public string propertyName { get; set; }

        public string propertyValue { get; set; }

        public string Version { get; set; }
    }
}
