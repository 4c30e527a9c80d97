namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The construction map's track corrections by the type number it passes: MOVE (1) snaps the
    /// points to roads, which needs the network.
    /// </summary>
    public enum Corrected
    {
        MOVE = 1
    }
}
