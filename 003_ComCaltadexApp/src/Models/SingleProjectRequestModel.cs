namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Asks for the single projects of a PMS pack project (ItemId), by name or code.
    /// </summary>
    public class SingleProjectRequestModel
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string ItemId { get; set; }
        public string SearchKey { get; set; }
    }
}
