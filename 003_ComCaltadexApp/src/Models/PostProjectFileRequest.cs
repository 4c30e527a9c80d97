namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the request for a project's PMS files (nothing sets more than the user's token).
    /// </summary>
    public class PostProjectFileRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
    }
}
