namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>
    /// Track correction: by road or by a straight line (the request), Route and Linear (the kind of
    /// a result), RoadCorrect and LinearCorrect (the map's correction modes), Continue (carry on).
    /// </summary>
    public enum CorrectType
    {
        Road,
        Linear,
        Route,
        RoadCorrect,
        LinearCorrect,
        Continue
    }
}
