using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A project fetched to the device for its supervision logs, with when it was fetched.
    /// </summary>
    public class ProjectInLogInfo
    {
        [PrimaryKey]
        public string Id { get; set; }

        public string FdItemName { get; set; }

        public string ProYear { get; set; }

        public string ProBatch { get; set; }

        public string ProMunicipalCompany { get; set; }

        public string JlName { get; set; }

        public string GetProTime { get; set; }
    }
}
