namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the daily control list (GET_DAYCONTROL): of a unit (DeptId), searched, within a time span, of a week plan (WeekId, empty for any), a page of them.
    /// </summary>
    public class GetDailyControlInfoRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string PageIndex { get; set; }
        public string DeptId { get; set; }
        public string SearchKey { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public string WeekId { get; set; }
    }
}
