namespace Com.Caltadex.App.Utils
{
    /// <summary>
    /// The device, its battery and its last known position, as the platform reports them.
    /// </summary>
    public class DeviceInfo
    {
        public string ID { get; set; }
        public string Model { get; set; }
        public string Platform { get; set; }
        public string Version { get; set; }
        public string VersionCode { get; set; }
        public string BatteryLevel { get; set; }
        public string ChargingStatus { get; set; }
        public string ChargingType { get; set; }
        public bool CompassFlag { get; set; }
        public float Density { get; set; }
        public double ScreenWidth { get; set; }
        public double ScreenHeight { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}
