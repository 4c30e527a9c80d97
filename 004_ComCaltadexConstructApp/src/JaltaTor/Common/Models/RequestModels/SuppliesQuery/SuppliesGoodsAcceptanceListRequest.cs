using Com.Caltadex.App.Models;

namespace JaltaTor.Common.Models.RequestModels.SuppliesQuery
{
    /// <summary>
    /// Body of an accepted material's acceptance cards (GET_MATERIAL_CHECK_ACCEPPT_LIST): the material's id.
    /// </summary>
    public class SuppliesGoodsAcceptanceListRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string ID { get; set; }
    }
}
