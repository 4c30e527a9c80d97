namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the day's work orders of the user's unit (APP_PLAN_LIST): the orders of Date, searched, a page of them ("0" for all).
    /// </summary>
    public class DailyPlanRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string Date { get; set; }
        public string PageIndex { get; set; }
        public string SearchKey { get; set; }
    }
}
