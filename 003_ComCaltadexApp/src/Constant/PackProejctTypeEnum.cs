namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The files that the PMS pack project pages keep (资料维护's 项目资料): the pages pass it on
    /// and show it as their title.
    /// </summary>
    public enum PackProejctTypeEnum
    {
        项目资料
    }
}
