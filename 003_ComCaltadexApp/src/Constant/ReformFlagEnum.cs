namespace Com.Caltadex.App.Constant
{
    /// <summary>Whether a point belongs to the normal survey (0) or the reform survey (1).</summary>
    public enum ReformFlagEnum
    {
        Normal = 0,
        NormalFlag = Normal,
        Reform = 1
    }
}
