namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// Names of metadata groups and lists: the pole's group, its tip diameters (GSJ) and heights (GTGD).
    /// </summary>
    public static class MetaDatas
    {
        public const string RodMeta = "rodMeta";
        public const string GSJ = "GSJ";
        public const string GTGD = "GTGD";
    }
}
