namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A body that carries only the token and the device (the city and county lookup of the week plans).
    /// </summary>
    public class CommonRequestModel
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
    }
}
