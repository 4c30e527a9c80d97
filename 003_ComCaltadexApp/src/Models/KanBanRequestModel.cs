namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the management board's request: the board's filter as its condition.
    /// </summary>
    public class KanBanRequestModel
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public KanBanModel condition { get; set; }
    }
}
