namespace Com.Caltadex.App.Constant
{
    /// <summary>The reform flag of the points and segments of the normal survey (not of the reform survey).</summary>
    public static class RemoveState
    {
        public const int Normal = (int)ReformFlagEnum.Normal;
    }
}
