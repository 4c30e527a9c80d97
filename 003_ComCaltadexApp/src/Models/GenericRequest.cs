namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A body that carries only the token and the device (FIND_AUDITOR).
    /// </summary>
    public class GenericRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
    }
}
