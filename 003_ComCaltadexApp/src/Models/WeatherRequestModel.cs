namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the weather upload (UpateHttp.UpdateWeatherRequest).
    /// </summary>
    public class WeatherRequestModel
    {
        public string Token { get; set; }
    }
}
