using Com.Caltadex.App.Models;

namespace JaltaTor.Common.Models.RequestModels.SuppliesQuery
{
    /// <summary>
    /// Body of an accepted material's arrival acceptance form (GET_ARRIVAL_DETAILS): the material's id.
    /// </summary>
    public class SuppliesGoodsDetailsRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string ID { get; set; }
    }
}
