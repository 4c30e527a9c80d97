using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One material (MaterialId, MaterialNum) of a component of the design library (ZJId).
    /// </summary>
    public class ZJMaterialDetail
    {
        [PrimaryKey]
        public string Id { get; set; }

        [Indexed]
        public string ZJId { get; set; }

        public string MaterialId { get; set; }

        public string MaterialNum { get; set; }

        public string Version { get; set; }
    }
}
