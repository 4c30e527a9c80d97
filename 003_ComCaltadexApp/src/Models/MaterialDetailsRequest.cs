using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the arrivals of require plans (MATERIA_DETAIL): the require plans' ids.
    /// </summary>
    public class MaterialDetailsRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public List<string> Ids { get; set; }
    }
}
