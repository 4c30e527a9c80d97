namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// What the construction download page fetches: the survey handover (交桩), the construction or the
    /// quality inspection; its name is the request's ObtainType.
    /// </summary>
    public enum GetStateEnum
    {
        SearchSurvey,
        SearchBuild,
        SearchQuality
    }
}
