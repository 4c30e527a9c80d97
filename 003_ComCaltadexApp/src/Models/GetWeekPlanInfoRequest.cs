namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the week plans (GET_WEEKPLAN): of a unit (DeptId, empty for all), searched, within a time span, a page of them.
    /// </summary>
    public class GetWeekPlanInfoRequest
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
