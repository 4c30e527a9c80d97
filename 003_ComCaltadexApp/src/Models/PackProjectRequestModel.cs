namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Asks for a page of the PMS pack projects, by name or code.
    /// </summary>
    public class PackProjectRequestModel
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string PageIndex { get; set; }
        public string SearchKey { get; set; }
    }
}
