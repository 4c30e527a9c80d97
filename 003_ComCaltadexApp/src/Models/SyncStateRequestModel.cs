using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Names the construction zones (ProjectIds) to lock for the user or whose states to sync.
    /// </summary>
    public class SyncStateRequestModel
    {
        public string Token { get; set; }

        public UserDeviceInfo UserDeviceInfo { get; set; }

        public List<string> ProjectIds { get; set; }
    }
}
