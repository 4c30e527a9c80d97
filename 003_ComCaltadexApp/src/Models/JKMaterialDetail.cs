using Com.Caltadex.App.Constant;
using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One material (MaterialId, MaterialNum) of an overhead-line design (JkId).
    /// </summary>
    public class JKMaterialDetail
    {
        [PrimaryKey]
        public string Id { get; set; }

        [Indexed]
        public string JkId { get; set; }

        public string MaterialId { get; set; }

        public string MaterialNum { get; set; }

        public string ParentId { get; set; }

        public MaterialType MaterialType { get; set; }

        public Part PartsType { get; set; }

        public string Version { get; set; }
    }
}
