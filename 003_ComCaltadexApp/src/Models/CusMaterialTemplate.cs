using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A custom material (自定义材料) of a city group: its name, specification and the codes of its
    /// kind (MatType), unit, supplier, transport and statistics type (customMaterialMeta).
    /// </summary>
    public class CusMaterialTemplate
    {
        [PrimaryKey]
        public string Id { get; set; }
        public string Name { get; set; }
        public string Specs { get; set; }
        public string Unit { get; set; }
        public string MatType { get; set; }
        public string Supplier { get; set; }
        public string Transportation { get; set; }
        public string StatisticalType { get; set; }
        public string CityId { get; set; }
        public string CityName { get; set; }
        public string Version { get; set; }
    }
}
