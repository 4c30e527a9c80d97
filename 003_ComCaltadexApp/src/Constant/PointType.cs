namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The kind of a surveyed point, as the component lookup takes it.
    /// </summary>
    public enum PointType
    {
        HH,
        DRDS,
        DYQ,
        housing,
        下户处 = housing,
        CBtype,
        DQSB,
        电缆井,
        crossarm,
        PSMETER,
        ELEMENTBOX,
        POWERLINE,
        GASMETER,
        JZLINK,
        GASBACKUPSTATION,
        Design = PSMETER
    }
}
