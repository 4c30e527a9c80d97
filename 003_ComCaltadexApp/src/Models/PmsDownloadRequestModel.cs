namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of a PMS file download (nothing sets more than the user's token).
    /// </summary>
    public class PmsDownloadRequestModel
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
    }
}
