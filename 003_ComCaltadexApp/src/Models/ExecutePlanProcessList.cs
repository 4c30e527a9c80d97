using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A step done offline, sent with the day's other changes: the work order (id), its step (nodeNo) and the ids of the step's photos.
    /// </summary>
    public class ExecutePlanProcessList
    {
        public string id { get; set; }
        public string nodeNo { get; set; }
        public List<string> fileIds { get; set; }
    }
}
