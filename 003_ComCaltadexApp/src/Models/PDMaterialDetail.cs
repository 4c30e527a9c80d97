using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One material (MaterialId, MaterialNum) of a distribution-room design (PDId).
    /// </summary>
    public class PDMaterialDetail
    {
        [PrimaryKey]
        public string Id { get; set; }

        [Indexed]
        public string PDId { get; set; }

        public string MaterialId { get; set; }

        public string MaterialNum { get; set; }

        public string Version { get; set; }
    }
}
