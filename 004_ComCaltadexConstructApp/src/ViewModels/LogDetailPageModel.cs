using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// A log's page: its title, whether it may be edited, and its scene photos (paths).
    /// </summary>
    public class LogDetailPageModel
    {
        public string LogTitle { get; set; }

        public bool IsEnable { get; set; } = true;

        public bool IsEdit { get; set; } = true;

        public List<string> PhotoList { get; set; } = new List<string>();
    }
}
