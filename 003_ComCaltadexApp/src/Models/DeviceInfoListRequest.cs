namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the request for the routes (devices) with hidden dangers: a page of them, searched by name.
    /// </summary>
    public class DeviceInfoListRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string PageIndex { get; set; }
        public string SearchKey { get; set; }
    }
}
