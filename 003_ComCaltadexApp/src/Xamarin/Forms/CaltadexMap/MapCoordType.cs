namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>
    /// The coordinate systems of the map's data: WGS-84 (GPS), GCJ-02, Baidu's BD-09, under the
    /// names the converters take (ICalculateUtils.CoordinateConverterToBd).
    /// </summary>
    public enum MapCoordType
    {
        WGS84,
        GCJ02,
        BD09,
        Bd09,
        COORD_BAIDU,
        gcj02,
        GPS84,
        WGS84_CONVERT_TO_BD
    }
}
