using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the release of work orders (RELEASE): their ids.
    /// </summary>
    public class IDSRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public List<string> IDS { get; set; }
    }
}
