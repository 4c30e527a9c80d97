using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A material of the design library (name, specification, unit, unit weight).
    /// </summary>
    public class MaterialTemplate
    {
        [PrimaryKey]
        public string Id { get; set; }

        public string Name { get; set; }

        public string Specs { get; set; }

        public string Unit { get; set; }

        public string UnitWeight { get; set; }

        public Constant.Stores BelongType { get; set; }

        public string Version { get; set; }

        /// <summary>
        /// Set by the server on a submitted custom material that repeats one it holds already.
        /// </summary>
        public bool RepeatFlag { get; set; }
    }
}
