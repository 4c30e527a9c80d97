using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the submit of a delivered material's acceptance (ADD_MATERI_TABLE): the material,
    /// whether its cards are of a device or a material (设备/材料), its cards and their standards.
    /// </summary>
    public class SubmitAcceptanceRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string MaterialId { get; set; }
        public string AcceptType { get; set; }
        public List<AcceptanceCardInfo> Cards { get; set; }
        public List<AcceptanceStandardEx> Standards { get; set; }
    }
}
