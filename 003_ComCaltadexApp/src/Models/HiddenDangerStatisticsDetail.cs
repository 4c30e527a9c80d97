namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One row of the fire hidden-danger statistics: a unit and its hidden dangers, governed and not.
    /// </summary>
    public class HiddenDangerStatisticsDetail
    {
        public string Id { get; set; }
        public string UnitName { get; set; }
        public string HiddenDangerNum { get; set; }
        public string GovernmentNum { get; set; }
        public string NotGovernmentNum { get; set; }
    }
}
