using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The request that saves the user's custom design schemes on the server (SAVESCHEME).
    /// </summary>
    public class CusSchemeData
    {
        public List<CustomDesignSchemes> data { get; set; }

        public string Token { get; set; }

        public UserDeviceInfo UserDeviceInfo { get; set; }
    }
}
