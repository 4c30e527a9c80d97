namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// Type names of the segments between two points.
    /// </summary>
    public static class SegmentDetailType
    {
        public const string Loop = "loop";
        public const string Passage = "passage";
    }
}
