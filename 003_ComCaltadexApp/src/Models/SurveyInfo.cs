using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The survey of a zone; its fields are CellModelInfoForZone rows whose MainId is this Id.
    /// Checked is 1 once the survey is submitted.
    /// </summary>
    public class SurveyInfo
    {
        [PrimaryKey]
        public string Id { get; set; }

        [Indexed]
        public string ZoneId { get; set; }

        public int Checked { get; set; }

        public int Type { get; set; }
    }
}
