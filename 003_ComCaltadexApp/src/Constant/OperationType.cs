namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// Menu id of the right to survey points (userRights' menuId; the point list checks it as 2).
    /// </summary>
    public enum OperationType
    {
        SurveyPoint = 2
    }
}
