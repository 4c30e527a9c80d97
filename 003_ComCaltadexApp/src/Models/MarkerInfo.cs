using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A marker the server keeps for a zone (ProjectId is the zone's Id).
    /// </summary>
    public class MarkerInfo
    {
        [PrimaryKey]
        public string Id { get; set; }

        [Indexed]
        public string ProjectId { get; set; }

        public string MarkerName { get; set; }

        public string MarkerRemark { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public string GetTime { get; set; }

        public string SynchronTime { get; set; }
    }
}
