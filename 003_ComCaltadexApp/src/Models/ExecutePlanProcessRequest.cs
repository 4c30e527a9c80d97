using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of a step done (EXECUTE_PLAN_PROCESS): the work order (id), its step (nodeNo) and the ids of the step's photos.
    /// </summary>
    public class ExecutePlanProcessRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string id { get; set; }
        public string nodeNo { get; set; }
        public List<string> fileIds { get; set; }
    }
}
