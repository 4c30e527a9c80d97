namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the work-order list (WORK_ORDER_LIST): a page of the orders of a unit (DeptId, empty for all), searched and within a time span.
    /// </summary>
    public class WorkOrderInfoRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string PageIndex { get; set; }
        public string DeptId { get; set; }
        public string SearchKey { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
    }
}
