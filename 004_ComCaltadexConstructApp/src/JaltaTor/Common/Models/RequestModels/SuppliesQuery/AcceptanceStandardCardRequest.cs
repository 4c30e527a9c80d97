using Com.Caltadex.App.Models;

namespace JaltaTor.Common.Models.RequestModels.SuppliesQuery
{
    /// <summary>
    /// Body of an acceptance card's standards (ACCEPTANCE_STANDARD_CARD): the card's id.
    /// </summary>
    public class AcceptanceStandardCardRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string ID { get; set; }
    }
}
