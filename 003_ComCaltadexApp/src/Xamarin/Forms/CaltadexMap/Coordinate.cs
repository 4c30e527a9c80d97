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
    }
}
