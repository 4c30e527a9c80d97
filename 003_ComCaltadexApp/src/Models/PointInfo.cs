using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A surveyed point (rod, cable, transformer, ...) of a survey; its fields are
    /// CellModelInfoForPoint rows. RecordState marks the offline edits (1 normal, 2 deleted).
    /// </summary>
    public class PointInfo
    {
        [PrimaryKey]
        public string Id { get; set; }

        [Indexed]
        public string SurveyId { get; set; }

        public string Type { get; set; }

        public int Code { get; set; }

        public string Parent { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public int ReformFlag { get; set; }

        public int RecordState { get; set; }
    }
}
