namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A week plan (周计划): its code, task, work, project, span, leader, risk and construction unit.
    /// </summary>
    public class WeekPlanDetail
    {
        public string Id { get; set; }
        public string WeekCode { get; set; }
        public string TaskName { get; set; }
        public string WorkContent { get; set; }
        public string ProName { get; set; }
        public string WorkDate { get; set; }
        public string PrincipalName { get; set; }
        public string RiskLevel { get; set; }
        public string UnitEName { get; set; }
    }
}
