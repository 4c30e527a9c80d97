namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the match of the work order's leader and safety officer (MATCH_WORKER).
    /// </summary>
    public class WorkerMatchRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
    }
}
