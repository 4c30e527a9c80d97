namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of a notice's detail.
    /// </summary>
    public class MessageDetailRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string id { get; set; }
    }
}
