using Com.Caltadex.App.Models;

namespace JaltaTor.Common.Models.RequestModels.SuppliesQuery
{
    /// <summary>
    /// Body of an accepted material's details (GET_MATERIAL_ACCEPTEDONE): the material's id.
    /// </summary>
    public class SuppliesDetailsRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string ID { get; set; }
    }
}
