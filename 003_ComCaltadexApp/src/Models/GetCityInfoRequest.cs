namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Asks for the city companies of the supervision logs' filter.
    /// </summary>
    public class GetCityInfoRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
    }
}
