using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Tells the server which custom schemes the user deleted.
    /// </summary>
    public class DeleteSchemeRequestModel
    {
        public string Token { get; set; }

        public UserDeviceInfo UserDeviceInfo { get; set; }

        public List<string> schemIds { get; set; }
    }
}
