using Com.Caltadex.App.Constant;
using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A photo, voice or face file of a point (PointId) of a survey, kept until it is uploaded.
    /// </summary>
    public class AttachmentInfo
    {
        [PrimaryKey]
        public string Id { get; set; }

        public string AttachId { get; set; }

        public string AttachType { get; set; }

        [Indexed]
        public string PointId { get; set; }

        [Indexed]
        public string SurveyId { get; set; }

        public AttachmentStateEnum Status { get; set; }

        public int RecordState { get; set; }

        /// <summary>
        /// What the page notes of the file (a recording's "VoiceRecordLength=12").
        /// </summary>
        public string Note { get; set; }
    }
}
