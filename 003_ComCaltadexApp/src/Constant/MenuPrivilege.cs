namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// Menu ids of the user's rights (userRights' menuId) that the survey and construction maps
    /// check. The construction map's line and transformer-area rights (editing the survey,
    /// clocking in and taking photos) have ids of their own, which no other page names. The fire hidden
    /// dangers' record pages check the right to record hidden dangers (隐患记录, InspectionHiddenDangerRegister).
    /// </summary>
    public enum MenuPrivilege
    {
        SketchMap = 3,
        摄录 = 4,
        EditSurveyPrivilege = 2,
        EditTransQCYEditSurveyPrivilege = 10,
        DakaPaiusSeminarAndTrainingPrivilege = 11,
        DakaPaiZhaoTransQYCyxPrivilege = 14,
        隐患记录 = 13,
        InspectionHiddenDangerRegister = 隐患记录
    }
}
