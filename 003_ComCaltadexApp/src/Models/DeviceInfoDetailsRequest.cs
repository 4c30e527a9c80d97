namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the request for one route's hidden dangers.
    /// </summary>
    public class DeviceInfoDetailsRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
    }
}
