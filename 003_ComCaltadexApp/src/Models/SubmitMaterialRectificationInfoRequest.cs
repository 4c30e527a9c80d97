using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of a rectification's submission (SUBMIT_RECTIFICATION_DETAILS): the rectification's id, the notes and rectified measured values of its check items, and its record.
    /// </summary>
    public class SubmitMaterialRectificationInfoRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string ID { get; set; }
        public List<RectificationNoteInfo> Notes { get; set; }
        public List<RectificationMeasuredInfo> MeasuredInfos { get; set; }
        public RectificationRecordInfo Record { get; set; }
    }
}
