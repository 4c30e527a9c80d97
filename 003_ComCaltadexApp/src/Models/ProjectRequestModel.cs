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
    }
}
