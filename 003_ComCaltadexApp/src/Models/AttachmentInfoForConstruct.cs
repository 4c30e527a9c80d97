using Com.Caltadex.App.Constant;
using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// An attachment (photo) of the construction screens: whose (PointId, PointType) and which kind (ImageType).
    /// </summary>
    public class AttachmentInfoForConstruct
    {
        [PrimaryKey]
        public string Id { get; set; }

        public string AttachId { get; set; }

        public string AttachType { get; set; }

        [Indexed]
        public string PointId { get; set; }

        public string PointType { get; set; }

        /// <summary>
        /// The record (log, work order, ...) the attachment belongs to, where it is no point's.
        /// </summary>
        public string MainId { get; set; }

        public string SurveyId { get; set; }

        public string RouteId { get; set; }

        public string Note { get; set; }

        public string ImageType { get; set; }

        public AttachmentStateEnum Status { get; set; }
    }
}
