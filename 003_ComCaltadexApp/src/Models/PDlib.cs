using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A distribution-room typical design of the design library (its category: CategoryID).
    /// </summary>
    public class PDlib
    {
        [PrimaryKey]
        public string Id { get; set; }

        public string TemplateName { get; set; }

        public string TemplateCode { get; set; }

        public string Voltage { get; set; }

        [Indexed]
        public string CategoryID { get; set; }

        public string Version { get; set; }
    }
}
