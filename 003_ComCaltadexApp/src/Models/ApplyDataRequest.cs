namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of an application for an entry (id) of the sampling library (LIBRARY_DATA_APPLY).
    /// </summary>
    public class ApplyDataRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string id { get; set; }
    }
}
