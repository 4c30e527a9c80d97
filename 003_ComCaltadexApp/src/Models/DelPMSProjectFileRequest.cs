namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the request to delete a project's PMS files (nothing sets more than the user's token).
    /// </summary>
    public class DelPMSProjectFileRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
    }
}
