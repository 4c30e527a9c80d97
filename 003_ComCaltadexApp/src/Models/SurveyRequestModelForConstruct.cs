using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of a construction survey submit (construct BATCH_UPDATE): SubmitType "0" reports, "1"
    /// submits; the zones' surveys.
    /// </summary>
    public class SurveyRequestModelForConstruct
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string SubmitType { get; set; }
        public List<SurveyModelForConstruct> Data { get; set; }
    }
}
