using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A daily plan as the daily control (日管控) lists it: its project, work, time, place, units, people and risk, and
    /// its steps with the files the server holds for them.
    /// </summary>
    public class DailyControlDetail
    {
        public string Id { get; set; }
        public string DayCode { get; set; }
        public string ProName { get; set; }
        public string WorkContent { get; set; }
        public string WorkStartTime { get; set; }
        public string WorkEndTime { get; set; }
        public string WorkDate { get; set; }
        public string State { get; set; }
        public string BuildNum { get; set; }
        public string BuildType { get; set; }
        public string CountyName { get; set; }
        public string FdBatch { get; set; }
        public string FdBuildNature { get; set; }
        public string FdItemCode { get; set; }
        public string FdVoltageLevel { get; set; }
        public string FdYear { get; set; }
        public string KCode { get; set; }
        public string WorkPlace { get; set; }
        public string PrincipalName { get; set; }
        public string RiskLevel { get; set; }
        public string SafetyName { get; set; }
        public string UnitAName { get; set; }
        public string UnitEName { get; set; }
        public string VillageName { get; set; }
        public string WeekCode { get; set; }
        public string WeekId { get; set; }
        public string TemporaryPersonnel { get; set; }
        public string ToaliPersonnel { get; set; }
        public List<ConstructionManageDetail> ConstructionList { get; set; }
    }
}
