namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of a supervisor's punch at a project (PUNCH_PROJECT).
    /// </summary>
    public class SubPunchTheClockRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string ProjectId { get; set; }
        public string PunchTime { get; set; }
    }
}
