namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the fire hidden-danger statistics: the unit whose subunits are counted (none: the user's own unit).
    /// </summary>
    public class HiddenDangerStatisticsRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string UnitId { get; set; }
    }
}
