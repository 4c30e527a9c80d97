using Com.Caltadex.App.Constant;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// An overhead-line design's material row as the material screens read it.
    /// </summary>
    public class JkMaterialDetailExtend
    {
        public string JkId { get; set; }
        public string MaterialId { get; set; }
        public string MaterialNum { get; set; }
        public string ParentId { get; set; }
        public MaterialType MaterialType { get; set; }
        public Part PartsType { get; set; }
    }
}
