using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A line segment of a survey; its fields are CellModelInfoForSegment rows.
    /// </summary>
    public class Segment
    {
        [PrimaryKey]
        public string Id { get; set; }

        [Indexed]
        public string SurveyId { get; set; }

        public string Type { get; set; }

        public int ReformFlag { get; set; }

        public int RecordState { get; set; }
    }
}
