namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>The base map's kind; Baidu (0) also names the map provider of navigation points.</summary>
    public enum MapType
    {
        Baidu = 0,
        Standard = 1,
        Normal = Standard,
        Satellite = 2,
        Hybrid = 3
    }
}
