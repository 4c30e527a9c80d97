namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The scheme tab a construction point's material page shows: the design (web) schemes or the
    /// user's own; and whether a custom scheme is chosen. The pages name the same tab several ways.
    /// </summary>
    public enum SchemeEnum
    {
        DESIGN,
        OWN,
        CUSTOM,
        UNCUSTOM,
        Web = DESIGN,
        websolution = DESIGN,
        SystemWebScheme = DESIGN,
        Custom = CUSTOM,
        customscheme = CUSTOM,
        CustomiseSchemeValue = CUSTOM
    }
}
