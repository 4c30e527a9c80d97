namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The state of a construction zone's survey (its STATE cell holds the number, as the first-commit
    /// code reads it; a STATE cell the app appends holds the name): the stake
    /// hand-over, construction and quality inspection steps, and the submit steps that follow them.
    /// </summary>
    public enum SurveyStateEnum
    {
        NOMAL,
        TEMP,
        未开始交桩,
        交桩中,
        施工中,
        BUILD_ING,
        BUILD_OK,
        验收中,
        QUALITY_TEMP,
        QUALITY_QUALIFY,
        QUALITY_UNPASS,
        QUALITYINSPECTION_NOMAL,
        QUALITYINSPECTION_QUALIFY,
        QUALITYINSPECTION_UNQUALIFY,
        FINISHED,
        SUBMITED,
        REPORTED
    }
}
