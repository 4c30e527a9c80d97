namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A construction survey's form, read from its rows (MainId: the survey's id).
    /// </summary>
    public class SurveyInfoDetailForConstruct
    {
        public string MainId { get; set; }
        public string Id { get; set; }
        public string ProjectId { get; set; }
        public string Name { get; set; }
        public string State { get; set; }
        public string CoordType { get; set; }
    }
}
