using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A stored supply plan's name.
    /// </summary>
    public class SupplyPlanInfo
    {
        [PrimaryKey]
        public string Id { get; set; }

        public string SupplyPlanName { get; set; }
    }
}
