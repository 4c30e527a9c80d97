using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the request for the hidden dangers of the routes named (RouteIds).
    /// </summary>
    public class DeviceInfoDetailsRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public List<string> RouteIds { get; set; }
    }
}
