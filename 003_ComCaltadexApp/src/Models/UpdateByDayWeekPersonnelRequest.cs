namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of a change of a day or week plan's people (UPDATE_BY_DAY_WEEK).
    /// </summary>
    public class UpdateByDayWeekPersonnelRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
    }
}
