namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the paged lists of the supervision screens (temporary staff, punches, rural violations): one page (from 1), filtered by the search text.
    /// </summary>
    public class ListRequestModel
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string PageIndex { get; set; }
        public string PageSearchKey { get; set; }
    }
}
