using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the request for the hidden-danger records submitted (HiddenDangers).
    /// </summary>
    public class HiddenDangerSubmitRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public List<HiddenDangerRecordInfo> HiddenDangers { get; set; }
    }
}
