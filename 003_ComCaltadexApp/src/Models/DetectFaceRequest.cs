namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the face check: the face photo (FaceInfo, Base64) and what it is checked for (SourceId).
    /// </summary>
    public class DetectFaceRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string FaceInfo { get; set; }
        public string SourceId { get; set; }
    }
}
