namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of SAVE_PROCESS_RECORD (SupervisionWorkHttp.SaveProcessRecord, which nothing calls).
    /// </summary>
    public class ViolationManageDetailsRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
    }
}
