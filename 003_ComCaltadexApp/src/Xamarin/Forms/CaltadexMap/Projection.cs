using System;

namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>
    /// Map coordinates to screen points (device-independent units) of the map view: Web Mercator
    /// at the map's zoom level, with the map's Center in the middle of the view.
    /// </summary>
    public class Projection
    {
        private const double TileSize = 256;
        private readonly Map map;

        public Projection(Map map)
        {
            this.map = map;
        }

        public Point ToScreen(Coordinate coordinate)
        {
            double scale = TileSize * Math.Pow(2, map.ZoomLevel);
            Point center = ToWorld(map.Center, scale);
            Point point = ToWorld(coordinate, scale);
            return new Point(point.X - center.X + map.Width / 2, point.Y - center.Y + map.Height / 2);
        }

        private static Point ToWorld(Coordinate coordinate, double scale)
        {
            double sin = Math.Sin(coordinate.Latitude * Math.PI / 180);
            double x = (coordinate.Longitude + 180) / 360 * scale;
            double y = (0.5 - Math.Log((1 + sin) / (1 - sin)) / (4 * Math.PI)) * scale;
            return new Point(x, y);
        }
    }
}
