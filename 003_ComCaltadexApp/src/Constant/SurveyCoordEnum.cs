namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// A survey's COORD_TYPE: its points are taken in the receiver's coordinates only, or also in
    /// Baidu's (BD09), which then are stored beside them.
    /// </summary>
    public enum SurveyCoordEnum
    {
        Normal = 0,
        WithBaiDu = 1
    }
}
