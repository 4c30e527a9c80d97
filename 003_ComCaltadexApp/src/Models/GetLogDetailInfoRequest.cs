namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Asks for a page of a project's uploaded logs (supervisorLogId), of a year and month.
    /// </summary>
    public class GetLogDetailInfoRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string PageIndex { get; set; }
        public string supervisorLogId { get; set; }
        public string Year { get; set; }
        public string Month { get; set; }
    }
}
