using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The upload of a project's logs: the project (supervisorLog) and its logs, each naming its
    /// photos by id.
    /// </summary>
    public class LogRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public UploadLogParam supervisorLog { get; set; }
        public List<UploadLogDetailParam> supervisorLogList { get; set; }

        public class UploadLogParam
        {
            public string proId { get; set; }
            public string createdTime { get; set; }
        }

        public class UploadLogDetailParam
        {
            public string Id { get; set; }
            public string LogDate { get; set; }
            public string LogBody { get; set; }
            public string DayWeather { get; set; }
            public string NightWeathern { get; set; }
            public string MaxTemperature { get; set; }
            public string MinTemperature { get; set; }
            public string CreatedTime { get; set; }
            public string UploadTime { get; set; }
            public List<AttachmentFileTypeInfo> imgList { get; set; }
        }
    }
}
