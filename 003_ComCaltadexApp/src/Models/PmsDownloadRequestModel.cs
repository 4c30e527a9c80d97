namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Downloads a file (FileId) of a PMS project.
    /// </summary>
    public class PmsDownloadRequestModel
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string FileId { get; set; }
    }
}
