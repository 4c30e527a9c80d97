namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the material statistics' request: the filter as its condition.
    /// </summary>
    public class StatisticsRequestModel
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public StatisticsModel condition { get; set; }
    }
}
