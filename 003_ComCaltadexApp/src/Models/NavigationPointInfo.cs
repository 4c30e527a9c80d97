using SQLite;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// An aided-navigation point of a survey (RelationId), with its coordinates in
    /// degrees-minutes-seconds as entered.
    /// </summary>
    public class NavigationPointInfo : PointInfo
    {
        [PrimaryKey]
        public override string Id { get; set; }

        [Indexed]
        public override string RelationId { get; set; }

        public new string Latitude { get; set; }

        public new string Longitude { get; set; }
    }
}
