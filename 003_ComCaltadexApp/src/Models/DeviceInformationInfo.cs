using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A line (route) downloaded for fire hidden-danger work: its name and unit, and its hidden dangers, all,
    /// governed (已治理) and not (待治理).
    /// </summary>
    public class DeviceInformationInfo
    {
        [PrimaryKey]
        public string Id { get; set; }
        public string RouteName { get; set; }
        public string UnitName { get; set; }
        public string TotalNum { get; set; }
        public string GovernmentNum { get; set; }
        public string NoGovernmentNum { get; set; }
    }
}
