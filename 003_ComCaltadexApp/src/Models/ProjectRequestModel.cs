using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the requests about a set of projects (forecast, lock, state sync ...).
    /// </summary>
    public class ProjectRequestModel
    {
        public List<string> ProjectIds { get; set; }

        public string Token { get; set; }

        public UserDeviceInfo UserDeviceInfo { get; set; }

        /// <summary>
        /// The page (from 1) and the search text of a project list (ALL_LIST).
        /// </summary>
        public string PageIndex { get; set; }

        public string PageSearchKey { get; set; }
    }
}
