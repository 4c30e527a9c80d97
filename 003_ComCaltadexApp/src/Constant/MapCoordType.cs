namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// Coordinate systems, by the names the converters take (ICalculateUtils.CoordinateConverterToBd).
    /// </summary>
    public enum MapCoordType
    {
        BD09,
        Bd09,
        COORD_BAIDU,
        GCJ02,
        gcj02,
        WGS84,
        GPS84,
        WGS84_CONVERT_TO_BD
    }
}
