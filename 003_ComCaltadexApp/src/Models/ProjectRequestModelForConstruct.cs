using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Asks for construction projects: a page of the list (filters, search key, the step they are
    /// wanted for) or the surveys of some zones (ProjectIds).
    /// </summary>
    public class ProjectRequestModelForConstruct
    {
        public string Token { get; set; }

        public UserDeviceInfo UserDeviceInfo { get; set; }

        public string PageIndex { get; set; }

        public string PageSearchKey { get; set; }

        public string ObtainType { get; set; }

        public string CityCompany { get; set; }

        public string CountyCompany { get; set; }

        public List<string> LstYear { get; set; }

        public List<string> LstBatch { get; set; }

        public List<string> ProjectIds { get; set; }
    }
}
