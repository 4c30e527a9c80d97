using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A catalogue entry of the design library (type, level, name, parent).
    /// </summary>
    public class CategoryLib
    {
        [PrimaryKey]
        public string Id { get; set; }

        public string CategoryName { get; set; }

        public string CategoryType { get; set; }

        public string CategoryLevel { get; set; }

        public string Parent_ID { get; set; }

        public string Version { get; set; }
    }
}
