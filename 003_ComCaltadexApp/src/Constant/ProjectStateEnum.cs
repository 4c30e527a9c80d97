namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The states that the construction project lists show, by the period their zones were
    /// downloaded for (ConstructPeriodEnum, the survey's Type): construction control lists the
    /// first two, completion acceptance the third.
    /// </summary>
    public enum ProjectStateEnum
    {
        SurveyNotPass = ConstructPeriodEnum.COMTERSIGN,
        SurveyPassed = ConstructPeriodEnum.CONSTRUCTION,
        SurveyPassedInfoNotArchived = ConstructPeriodEnum.QUALITYINSPECTION,
        IN_PROGRESS = SurveyNotPass,
        STOP_CONSTRUCTION = SurveyPassed,
        WAIT_CHECK = SurveyPassedInfoNotArchived
    }
}
