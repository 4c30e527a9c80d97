namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of a withdrawal of a released work order (UN_PUBLISH): the order's id.
    /// </summary>
    public class IDRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string ID { get; set; }
    }
}
