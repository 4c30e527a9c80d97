namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// How the map opens a point's detail page: to look at it (View; each page asks for it under
    /// its own name: Look, 查看, SHOW, VIEW, Read, Normal, Add, Default), to edit it (Edit), to add
    /// a point after another (PreOtherSensor), or to add points along a track in one go (ZJCKD;
    /// pages ask Explore, AddFDAndSX, FD, FDAndSX), whose location rows then stay hidden.
    /// </summary>
    public enum PointDetailTypeEnum
    {
        View,
        Look = View,
        查看 = View,
        SHOW = View,
        VIEW = View,
        Read = View,
        Normal = View,
        Add = View,
        Default = View,
        Edit,
        PreOtherSensor,
        ZJCKD,
        Explore = ZJCKD,
        AddFDAndSX = ZJCKD,
        FD = ZJCKD,
        FDAndSX = ZJCKD
    }
}
