namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Deletes a file (FileId) of a PMS project.
    /// </summary>
    public class DelPMSProjectFileRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string ProjectId { get; set; }
        public string FileId { get; set; }
    }
}
