using System.Collections.Generic;
using System.Linq;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A zone as the project list, home page and map show it, built from the zone's field rows
    /// (ID, NAME, LOCK_FLAG, VOLTAGE, ...) and completed from its survey by ProjectBLL.
    /// </summary>
    public class ZoneInfoDetail
    {
        public string MainId { get; set; }

        public string ProjectId { get; set; }

        public string ProjectName { get; set; }

        public string UpperProjectId { get; set; }

        public string UpperProjectName { get; set; }

        public string CreateTime { get; set; }

        public string Voltage { get; set; }

        public string LockFlag { get; set; }

        public string ReformFlag { get; set; }

        public string SyncFlag { get; set; }

        public string SurveyId { get; set; }

        public string SurveyState { get; set; }

        public string SurveyStateLabel { get; set; }

        public string SurveyStateValue { get; set; }

        public string SurveyCoordType { get; set; }

        /// <summary>
        /// How far (m) from the zone's survey centre points may be taken (the zone's MOVING_RANGE row).
        /// </summary>
        public string MovingRange { get; set; }

        /// <summary>
        /// A zone in survey (勘察中, state "6", as the map sets it when it opens) may be surveyed.
        /// </summary>
        public bool SurveyEnable => SurveyStateValue == "6";

        public int IsSurveySubmited { get; set; }

        public string BackTime { get; set; }

        public string BackReason { get; set; }

        public string BackOperator { get; set; }

        /// <summary>
        /// The zone's own Id and name are its ID and NAME rows.
        /// </summary>
        public static implicit operator ZoneInfoDetail(List<CellModelInfoForZone> rows)
        {
            var detail = CellModelInfo.ToDetail<ZoneInfoDetail>(rows);
            detail.ProjectId = rows?.FirstOrDefault(x => x.Key == "ID")?.FormValue;
            detail.ProjectName = rows?.FirstOrDefault(x => x.Key == "NAME")?.FormValue;
            return detail;
        }
    }
}
