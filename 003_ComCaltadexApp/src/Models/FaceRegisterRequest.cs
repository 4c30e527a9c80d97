namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the face registration: the user's face photo (Base64).
    /// </summary>
    public class FaceRegisterRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string Avatar { get; set; }
    }
}
