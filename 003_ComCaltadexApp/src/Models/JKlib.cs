using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// An overhead-line typical design (pole or tower) of the design library, in the config database.
    /// </summary>
    public class JKlib
    {
        [PrimaryKey]
        public string Id { get; set; }

        public string TemplateName { get; set; }

        public string Version { get; set; }
    }
}
