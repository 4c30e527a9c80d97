namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A zone of a project as the survey map shows it: where it stands, its name, and its batch,
    /// year and voltage codes (projectMeta PC, NF, DYDJ).
    /// </summary>
    public class ProjectPointInfo
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string Batch { get; set; }
        public string Year { get; set; }
        public string Voltage { get; set; }
    }
}
