using Com.Caltadex.App.Constant;

namespace Com.Caltadex.App.Models.Material
{
    /// <summary>
    /// A module (组件) of a construction point, as the server sends it; MainId is the point, or
    /// the module it belongs to.
    /// </summary>
    public class ZjRelaInfo
    {
        public string Id { get; set; }

        public string MainId { get; set; }

        public string ZjlibId { get; set; }

        public string Num { get; set; }

        public string Supplier { get; set; }

        public string StateValue { get; set; }

        public Part PartsType { get; set; }
    }
}
