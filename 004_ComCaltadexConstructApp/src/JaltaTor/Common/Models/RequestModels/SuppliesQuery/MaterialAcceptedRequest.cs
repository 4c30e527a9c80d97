using Com.Caltadex.App.Models;

namespace JaltaTor.Common.Models.RequestModels.SuppliesQuery
{
    /// <summary>
    /// Body of the accepted materials' list (SUPPLIES_ACCEPTANCE_LIST): a page of them, searched.
    /// </summary>
    public class MaterialAcceptedRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string PageIndex { get; set; }
        public string SearchKey { get; set; }
    }
}
