namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The kinds of materials of a construction point: modules (ZJ), materials (WL) and parts (LJ).
    /// </summary>
    public enum MaterialType
    {
        ZJ,
        WL,
        LJ
    }
}
