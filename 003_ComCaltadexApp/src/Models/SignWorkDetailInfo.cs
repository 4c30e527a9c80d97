using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A duty sign list of today (值班签到表) as the device keeps it.
    /// </summary>
    public class SignWorkDetailInfo
    {
        [PrimaryKey]
        public string Id { get; set; }
        public string WorkName { get; set; }
        public string WorkAddress { get; set; }
        public string DutyDate { get; set; }
        public string Status { get; set; }
    }
}
