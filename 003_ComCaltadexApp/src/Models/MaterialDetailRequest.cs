using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the download of delivered materials (GET_MATERIA_DETAIL): their ids, as a list and
    /// joined by commas.
    /// </summary>
    public class MaterialDetailRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string id { get; set; }
        public List<string> ids { get; set; }
    }
}
