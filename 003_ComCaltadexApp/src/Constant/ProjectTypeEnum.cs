namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The kind of project list or map a page shows. The home page's menus set SGGK (construction
    /// control) and JGYS (completion acceptance); the construction pages read the same two values
    /// under their own names (the construction map's panel: StreetLight, menu 3; Overhead, menu 4).
    /// </summary>
    public enum ProjectTypeEnum
    {
        ALL,
        SHAREWEB,
        FUZHU,
        SG0,
        LINE,
        TRANS,
        SGGK,
        JGYS,
        ConstructionProject = SGGK,
        CONSTRUCT_CONTROL = SGGK,
        CompletedProject = JGYS,
        CONSTRUCT_ACCEPTANCE = JGYS,
        StreetLight = SGGK,
        Overhead = JGYS
    }
}
