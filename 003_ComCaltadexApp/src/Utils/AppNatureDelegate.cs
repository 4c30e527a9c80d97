namespace Com.Caltadex.App.Utils
{
    /// <summary>
    /// Callbacks of IAppNature.
    /// </summary>
    public class AppNatureDelegate
    {
        /// <summary>
        /// Receives the device info once a location fix has been written into it.
        /// </summary>
        public delegate void OnDeviceInfo(DeviceInfo deviceInfo);
    }
}
