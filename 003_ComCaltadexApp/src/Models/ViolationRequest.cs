using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the inspection upload (UPLOAD_VIOLATION): the inspection and its violations.
    /// </summary>
    public class ViolationRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public UploadInspectionManagerDetail breakRuleCheckAppParam { get; set; }
        public List<ViolationManagerModel> breakRuleDetailAppParams { get; set; }
    }
}
