namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The kind of a surveyed point, as the component lookup takes it; the material pages name the
    /// libraries' kinds by their points: a rod's overhead designs, a transformer's distribution designs, a cable well's cable designs.
    /// </summary>
    public enum PointType
    {
        HH,
        DRDS,
        DYQ,
        housing,
        下户处 = housing,
        DQSB,
        crossarm,
        PSMETER,
        ELEMENTBOX,
        POWERLINE,
        Design = PSMETER,
        CBtype = ELEMENTBOX,
        电缆井 = POWERLINE,
        GASMETER,
        JZLINK,
        GASBACKUPSTATION
    }
}
