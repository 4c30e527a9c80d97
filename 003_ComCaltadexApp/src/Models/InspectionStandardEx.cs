using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// An inspection item with its measured values and photos, as the card pages edit it.
    /// </summary>
    public class InspectionStandardEx
    {
        public InspectionStandardEx()
        {
        }

        public InspectionStandardEx(InspectionStandardInfo info)
        {
            InspectionId = info.Id;
            InspectionMainId = info.MainId;
            InspectionLabel = info.FormLabel;
            InspectionResults = info.Results;
            InspectionProblems = info.Problems;
            InspectionSort = info.Sort;
        }

        public string InspectionId { get; set; }

        public string InspectionMainId { get; set; }

        public string InspectionLabel { get; set; }

        public string InspectionResults { get; set; }

        public string InspectionProblems { get; set; }

        public int InspectionSort { get; set; }

        public ObservableCollection<MeasuredStandardEx> MeasuredStandardExs { get; set; }

        public List<AttachmentInfo> Attachments { get; set; } = new List<AttachmentInfo>();

        /// <summary>
        /// The item as rectified (整改): its rectified measured values and photos.
        /// </summary>
        public InspectionStandardEx ZGExs { get; set; }

        public InspectionStandardInfo GetInfo()
        {
            return new InspectionStandardInfo
            {
                Id = InspectionId,
                MainId = InspectionMainId,
                FormLabel = InspectionLabel,
                Results = InspectionResults,
                Problems = InspectionProblems,
                Sort = InspectionSort
            };
        }
    }
}
