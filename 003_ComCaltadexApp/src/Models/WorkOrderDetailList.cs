namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The sign states of a work order (id) that the face check set: the safety officer's and the leader's.
    /// </summary>
    public class WorkOrderDetailList
    {
        public string id { get; set; }
        public string safetyState { get; set; }
        public string principalState { get; set; }
    }
}
