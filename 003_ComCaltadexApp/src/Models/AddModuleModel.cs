using Com.Caltadex.App.Constant;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The module picker's page: where the chosen modules go (point, part, template).
    /// </summary>
    public class AddModuleModel
    {
        public string PointId { get; set; }
        public Part Part { get; set; }
        public string TemplateId { get; set; }
    }
}
