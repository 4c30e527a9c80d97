namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The period a construction zone was downloaded for, stored as its survey's Type: the
    /// hand-over of stakes (survey), construction, quality inspection (acceptance).
    /// </summary>
    public enum ConstructPeriodEnum
    {
        COMTERSIGN = 1,
        CONSTRUCTION = 2,
        QUALITYINSPECTION = 3
    }
}
