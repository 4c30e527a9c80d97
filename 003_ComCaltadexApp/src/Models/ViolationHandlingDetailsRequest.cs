namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of a violation's rectification: the violation (Id), the measures taken and the ids of their photos, comma-separated.
    /// </summary>
    public class ViolationHandlingDetailsRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string Id { get; set; }
        public string Treatment { get; set; }
        public string TreatmentPictureImgId { get; set; }
    }
}
