using Com.Caltadex.App.Constant;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A material of a construction point (rod): a module (ZJ) or a material (WL) under it.
    /// </summary>
    public class MaterialDetailModel
    {
        public string Id { get; set; }

        public string RodId { get; set; }

        public string TemplateId { get; set; }

        public string SchemeId { get; set; }

        public string MaterialId { get; set; }

        public string ParentId { get; set; }

        public decimal Quantity { get; set; }

        public string Supplier { get; set; }

        public string StateValue { get; set; }

        public string Part { get; set; }

        public MaterialType MaterialType { get; set; }
    }
}
