namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the arrival-acceptance work-order list (ARRIVAL_ACCECPTENCE_LIST): a page of the orders, searched.
    /// </summary>
    public class ArrivAlcceptanceListRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string PageIndex { get; set; }
        public string SearchKey { get; set; }
    }
}
