using Com.Caltadex.App.Constant;

namespace Com.Caltadex.App.Models.Material
{
    /// <summary>
    /// A material of a module, as the server sends it; MainId is the module.
    /// </summary>
    public class MaterialRelaInfo
    {
        public string Id { get; set; }

        public string MainId { get; set; }

        public string Materialid { get; set; }

        public string SchemeId { get; set; }

        public string Num { get; set; }

        public string Supplier { get; set; }

        public string StateValue { get; set; }

        public Part PartsType { get; set; }
    }
}
