namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of an attachment download by its id.
    /// </summary>
    public class DownloadAttachRequst
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string Id { get; set; }
    }
}
