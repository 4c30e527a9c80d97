namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One construction team (施工队): its name, leader, unit, member count, and whether its workers
    /// may be deleted ("1").
    /// </summary>
    public class ConstructionTeamDetail
    {
        public string Id { get; set; }
        public string TeamName { get; set; }
        public string LeaderName { get; set; }
        public string UnitName { get; set; }
        public string PersonCount { get; set; }
        public string IfCanDeleteWorkerE { get; set; }
    }
}
