namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A zone's (Id) survey state on the server, from STATESYNC.
    /// </summary>
    public class ProjectStateEntity
    {
        public string Id { get; set; }
        public string SurveyId { get; set; }
        public string State { get; set; }
    }
}
