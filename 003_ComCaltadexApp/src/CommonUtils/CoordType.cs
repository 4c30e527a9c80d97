namespace Com.Caltadex.App.CommonUtils
{
    /// <summary>
    /// The coordinate system a map page's points are saved in (its surveyCoordType): GPS (WGS84).
    /// </summary>
    public enum CoordType
    {
        COORD_GPS
    }
}
