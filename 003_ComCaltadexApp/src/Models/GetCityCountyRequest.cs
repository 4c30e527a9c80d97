namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the province, city and county lookup (CITY_COUNTY_DATA); IfFindSelf asks for the user's own unit among them.
    /// </summary>
    public class GetCityCountyRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public bool IfFindSelf { get; set; }
    }
}
