namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The type names of what the survey map draws: the kinds of surveyed points, markers and aided
    /// navigation points.
    /// </summary>
    public static class PointType
    {
        public const string rod = "rod";
        public const string cable = "cable";
        public const string electric = "electric";
        public const string feature = "feature";
        public const string transformer = "transformer";
        public const string marker = "marker";
        public const string navigationpoint = "navigationpoint";
    }
}
