using Com.Caltadex.App.Constant;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The material picker's page: where the chosen materials go (point, part, template, parent row) and of what kind.
    /// </summary>
    public class AddMaterialModel
    {
        public string PointId { get; set; }
        public Part Part { get; set; }
        public string TemplateId { get; set; }
        public string ParentId { get; set; }
        public MaterialType MaterialType { get; set; }
    }
}
