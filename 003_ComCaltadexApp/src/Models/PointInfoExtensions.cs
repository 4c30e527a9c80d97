using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.Models
{
    public static class PointInfoExtensions
    {
        /// <summary>The code label of a point on the map, tagged with the point's id.</summary>
        public static Text GetMapText(this PointInfo point, string code)
        {
            return new Text
            {
                Content = code,
                Coordinate = new Coordinate(point.Latitude, point.Longitude),
                Tag = point.Id,
                TextColor = Color.Black,
                TextSize = 25
            };
        }
    }
}
