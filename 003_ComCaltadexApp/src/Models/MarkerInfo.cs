using SQLite;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A marker the server keeps for a zone (ProjectId is the zone's Id).
    /// </summary>
    public class MarkerInfo : PinInfo
    {
        public MarkerInfo()
        {
            Type = "marker";
        }

        [PrimaryKey]
        public override string Id { get; set; }

        [Indexed]
        public string ProjectId { get; set; }

        /// <summary>The marker's name, as its pin shows it (Name).</summary>
        [Ignore]
        public string MarkerName { get => Name; set => Name = value; }

        /// <summary>The marker's remark, as its pin shows it (Memo).</summary>
        [Ignore]
        public string MarkerRemark { get => Memo; set => Memo = value; }

        public string GetTime { get; set; }

        public string SynchronTime { get; set; }
    }
}
