namespace Xamarin.Forms.CaltadexMap
{
    public interface ICalculateUtils
    {
        /// <summary>Distance in metres between two coordinates.</summary>
        double CalculateDistance(Coordinate start, Coordinate end);

        /// <summary>Converts a coordinate of the given type (a MapCoordType name) to BD-09.</summary>
        Coordinate CoordinateConverterToBd(Coordinate coordinate, string coordType);
    }
}
