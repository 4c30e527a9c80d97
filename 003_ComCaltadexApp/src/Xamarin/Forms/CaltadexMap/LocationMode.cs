namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>
    /// How the location service locates (the map's CurrentLocationMode, kept by name in the
    /// "LocattionMode" setting) and which kind of fix an update carries.
    /// </summary>
    public enum LocationMode
    {
        Normal,
        NormalMode,
        Gps,
        BaiduCoord,
        BaiduMode,
        LocalMode,
        TaskMode,
        PushWithHeading
    }
}
