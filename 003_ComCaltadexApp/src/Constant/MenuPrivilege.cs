namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// Menu ids of the user's rights (userRights' menuId) that the survey map checks.
    /// </summary>
    public enum MenuPrivilege
    {
        SketchMap = 3,
        摄录 = 4
    }
}
