using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One property (name, value) of an overhead-line design (JkId).
    /// </summary>
    public class JkProperty
    {
        [PrimaryKey]
        public string Id { get; set; }

        [Indexed]
        public string JkId { get; set; }

        public string propertyName { get; set; }

        public string propertyValue { get; set; }

        public string Version { get; set; }
    }
}
