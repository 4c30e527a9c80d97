namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The kind of a surveyed point, as the component lookup takes it. A material page names the
    /// library kind that it looks up by its point: the 户表 (housing, 下户处), the 进户线横担
    /// (crossarm) and the transformer (CBtype) are component kinds, the electric device (DQSB) a
    /// distribution design, the cable well a cable design, the rod (Design) an overhead design.
    /// </summary>
    public enum PointType
    {
        HH,
        DRDS,
        DYQ,
        PSMETER,
        ELEMENTBOX,
        POWERLINE,
        GASMETER = HH,
        JZLINK = DRDS,
        GASBACKUPSTATION = DYQ,
        housing = HH,
        下户处 = housing,
        CBtype = DYQ,
        DQSB = ELEMENTBOX,
        电缆井 = POWERLINE,
        crossarm = DRDS,
        Design = PSMETER
    }
}
