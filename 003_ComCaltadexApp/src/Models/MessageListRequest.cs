namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the notice and to-do lists: one page (from 1), filtered by the search text.
    /// </summary>
    public class MessageListRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string PageIndex { get; set; }
        public string PageSearchKey { get; set; }
    }
}
