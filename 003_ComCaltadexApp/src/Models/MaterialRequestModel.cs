using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Asks for the custom materials (CityIds) or the custom schemes (CityMap) of the user's city
    /// groups that changed since Version.
    /// </summary>
    public class MaterialRequestModel
    {
        public string Token { get; set; }

        public UserDeviceInfo UserDeviceInfo { get; set; }

        public string Version { get; set; }

        public List<string> CityIds { get; set; }

        public Dictionary<string, object> CityMap { get; set; }
    }
}
