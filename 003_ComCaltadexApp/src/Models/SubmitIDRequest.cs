namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of a work order's details (ARRIVAL_INFORMATION): the order's id.
    /// </summary>
    public class SubmitIDRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string ID { get; set; }
    }
}
