namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>
    /// The coordinate systems of the map's data: WGS-84 (GPS), GCJ-02, Baidu's BD-09.
    /// </summary>
    public enum MapCoordType
    {
        WGS84,
        GCJ02,
        BD09
    }
}
