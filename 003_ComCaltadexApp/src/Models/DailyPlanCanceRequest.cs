namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the application to void a work order's construction reply form (CANCEL_PLAN): the order (id) and the reason.
    /// </summary>
    public class DailyPlanCanceRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string id { get; set; }
        public string cancelReason { get; set; }
    }
}
