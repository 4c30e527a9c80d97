namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A clock-in at a construction zone: where the user stands when clocking in.
    /// </summary>
    public class ClockInRequestModel
    {
        public string Token { get; set; }

        public string ZoneId { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public UserDeviceInfo UserDeviceInfo { get; set; }
    }
}
