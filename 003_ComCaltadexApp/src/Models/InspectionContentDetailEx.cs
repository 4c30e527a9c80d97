using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A check item on the rectification page: what was checked, its acceptance (InspectionDetail, whose
    /// ZGExs holds the rectified measured values), and the rectification's note and photos.
    /// </summary>
    public class InspectionContentDetailEx
    {
        public string YsDetailId { get; set; }

        public string CheckContent { get; set; }

        public string CheckType { get; set; }

        public bool IsEnable { get; set; } = true;

        public string ZgInformationNote { get; set; }

        public List<string> ZgPhotoList { get; set; } = new List<string>();

        public InspectionStandardEx InspectionDetail { get; set; }
    }
}
