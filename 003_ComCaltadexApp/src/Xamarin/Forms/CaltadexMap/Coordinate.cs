namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>
    /// A point on the map, in degrees.
    /// </summary>
    public class Coordinate
    {
        public Coordinate()
        {
        }

        public Coordinate(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        /// <summary>
        /// Where this point lies against the polygon through the given corners (longitude as x,
        /// latitude as y): 1 inside, 0 on an edge, -1 outside.
        /// </summary>
        public int IsInPolygon(Coordinate[] polygon)
        {
            bool inside = false;
            for (int i = 0, j = polygon.Length - 1; i < polygon.Length; j = i++)
            {
                Coordinate a = polygon[i], b = polygon[j];
                double cross = (b.Longitude - a.Longitude) * (Latitude - a.Latitude) - (b.Latitude - a.Latitude) * (Longitude - a.Longitude);
                if (cross == 0
                    && Longitude >= System.Math.Min(a.Longitude, b.Longitude) && Longitude <= System.Math.Max(a.Longitude, b.Longitude)
                    && Latitude >= System.Math.Min(a.Latitude, b.Latitude) && Latitude <= System.Math.Max(a.Latitude, b.Latitude))
                {
                    return 0;
                }
                if ((a.Latitude > Latitude) != (b.Latitude > Latitude)
                    && Longitude < (b.Longitude - a.Longitude) * (Latitude - a.Latitude) / (b.Latitude - a.Latitude) + a.Longitude)
                {
                    inside = !inside;
                }
            }
            return inside ? 1 : -1;
        }
    }
}
