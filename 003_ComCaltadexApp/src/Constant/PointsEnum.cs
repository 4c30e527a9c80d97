namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// Keys of a pole's form rows that the survey map fills when it adds poles along a line.
    /// </summary>
    public enum PointsEnum
    {
        PARENT,
        DISTANCE,
        LOOP_NUMBER,
        ROD_HEIGHT,
        ROD_MATERIAL,
        ROD_TIP_DIAMETER,
        ROD_TYPE,
        SEGMENT_MODE,
        SORT_MODE
    }
}
