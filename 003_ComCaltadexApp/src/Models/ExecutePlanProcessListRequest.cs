using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the offline changes of the day's work orders sent at once (EXECUTE_PLAN_PROCESS_LIST): steps done, face photos of the leader and safety officer, sign states.
    /// </summary>
    public class ExecutePlanProcessListRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public List<ExecutePlanProcessList> executePlans { get; set; }
        public List<WorkerMatchList> workerMatchLists { get; set; }
        public List<WorkOrderDetailList> workOrderDetails { get; set; }
    }
}
