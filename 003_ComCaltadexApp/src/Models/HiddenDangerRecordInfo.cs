using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A fire hidden danger of a line (RouteId), as kept on the device and as the server hands it and takes it:
    /// its kind, section, place, dates, description and state (待治理, 已治理), with what its governance did
    /// (corridor and firebreak clearing for combustibles, the line's rebuilding for the equipment itself).
    /// UpdatedTime is when it was last submitted.
    /// </summary>
    public class HiddenDangerRecordInfo
    {
        [PrimaryKey]
        public string Id { get; set; }
        [Indexed]
        public string RouteId { get; set; }
        public string Type { get; set; }
        public string Ranger { get; set; }
        public string Lat { get; set; }
        public string Lng { get; set; }
        public string FindTime { get; set; }
        public string PlanCompleteTime { get; set; }
        public string ActualCompleteTime { get; set; }
        public string Description { get; set; }
        public string DoneFlag { get; set; }
        public string Status { get; set; }
        public string Detail { get; set; }
        public string TdCutTreeNum { get; set; }
        public string TdCleanTreeNum { get; set; }
        public string TdCleanOtherNum { get; set; }
        public string FhCutTreeNum { get; set; }
        public string FhCleanTreeNum { get; set; }
        public string MonitorNum { get; set; }
        public string Insulation { get; set; }
        public string PoleLineMigration { get; set; }
        public string PoleLineDown { get; set; }
        public string TowerAdd { get; set; }
        public string SwitchNum { get; set; }
        public string GroundNum { get; set; }
        public string OtherDesc { get; set; }
        public string UpdatedTime { get; set; }
    }
}
