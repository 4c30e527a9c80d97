using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A material of the design library (name, specification, unit, unit weight).
    /// </summary>
    public class MaterialTemplate
    {
        public MaterialTemplate()
        {
        }

        /// <summary>
        /// A custom material as a material of the custom store; AppMaterialId keeps its id.
        /// </summary>
        public MaterialTemplate(CusMaterialTemplate material)
        {
            Id = AppMaterialId = material.Id;
            Name = material.Name;
            Specs = material.Specs;
            Unit = material.Unit;
            BelongType = Constant.Stores.自定义材料库;
            CityId = material.CityId;
            CityName = material.CityName;
            Version = material.Version;
        }

        [PrimaryKey]
        public string Id { get; set; }

        public string Name { get; set; }

        public string Specs { get; set; }

        public string Unit { get; set; }

        public string UnitWeight { get; set; }

        public Constant.Stores BelongType { get; set; }

        public string Version { get; set; }

        public string AppMaterialId { get; set; }

        public string CityId { get; set; }

        public string CityName { get; set; }

        /// <summary>
        /// Set by the server on a submitted custom material that repeats one it holds already.
        /// </summary>
        public bool RepeatFlag { get; set; }
    }
}
