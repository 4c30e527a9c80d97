using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of a survey submit (BATCH_UPDATE): the surveyed zones, each with its survey rows, points and segments.
    /// </summary>
    public class SurveyRequestModel
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public List<SurveyModel> Data { get; set; }
    }
}
