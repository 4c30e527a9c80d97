using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A project downloaded to the device; its fields are CellModelInfoForProject rows.
    /// </summary>
    public class ProjectInfo
    {
        [PrimaryKey]
        public string Id { get; set; }

        public bool Checked { get; set; }
    }
}
