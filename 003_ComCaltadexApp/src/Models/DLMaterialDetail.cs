using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One material (MaterialId, MaterialNum) of a cable-channel design (DLId).
    /// </summary>
    public class DLMaterialDetail
    {
        [PrimaryKey]
        public string Id { get; set; }

        [Indexed]
        public string DLId { get; set; }

        public string MaterialId { get; set; }

        public string MaterialNum { get; set; }

        public string Version { get; set; }
    }
}
