namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Uploads a file (FileName, its bytes) of a file type (FileTypeId) to a PMS project.
    /// </summary>
    public class PostProjectFileRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string ProjectId { get; set; }
        public string FileTypeId { get; set; }
        public string FileName { get; set; }
        public byte[] FileSource { get; set; }
    }
}
