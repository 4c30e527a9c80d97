namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The device that sends a request (UtilsForViewModelsBase.GetUserDeviceInfo).
    /// </summary>
    public class UserDeviceInfo
    {
        public string DeviceId { get; set; }
        public string Model { get; set; }
        public string Platform { get; set; }
        public string SystemVersion { get; set; }
        public string AppVersion { get; set; }
    }
}
