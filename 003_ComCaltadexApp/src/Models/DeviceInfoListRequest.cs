namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the request for the routes (devices) with hidden dangers.
    /// </summary>
    public class DeviceInfoListRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
    }
}
