using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A zone (a work area of a project) downloaded to the device; its fields are
    /// CellModelInfoForZone rows.
    /// </summary>
    public class ZoneInfo
    {
        [PrimaryKey]
        public string Id { get; set; }

        [Indexed]
        public string ProjectId { get; set; }

        public int ProjectType { get; set; }

        public bool Checked { get; set; }
    }
}
