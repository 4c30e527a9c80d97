using Com.Caltadex.App.Constant;
using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A material of a custom design scheme: a component (MATERIAL_ZJ), a material in a component
    /// (MATERIAL_BLANK, ParentId the component) or on its own (ORIGIN_MATERIAL), with its part,
    /// quantity, supplier and state. ItemId keeps the id it came with.
    /// </summary>
    public class SchemeMaterialInfo
    {
        [PrimaryKey]
        public string Id { get; set; }
        public string ItemId { get; set; }
        [Indexed]
        public string SchemeId { get; set; }
        public string TemplateId { get; set; }
        public string MaterialId { get; set; }
        public MaterialType MaterialType { get; set; }
        public string ParentId { get; set; }
        public Part Part { get; set; }
        public decimal Quantity { get; set; }
        public string Supplier { get; set; }
        public string StateValue { get; set; }
    }
}
