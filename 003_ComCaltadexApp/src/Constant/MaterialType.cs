namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The kinds of materials of a construction point: modules (ZJ), materials (WL) and parts (LJ);
    /// the kinds of a design's material row: a panel (盘) holds boxes, modules and boards; and the
    /// rows of a custom scheme: a module, a material in a module, a material on its own. A material
    /// page names a point's module, a material in it and a material on its own Module,
    /// FittingToPart and Material (the ZJ, WL and LJ rows); the transformer's page Part and Detail;
    /// a transformer design a component and a material in it Component and Appurtenance.
    /// </summary>
    public enum MaterialType
    {
        ZJ,
        WL,
        LJ,
        杆塔附属材料,
        [Enum(Value = "盘", TextColor = "Black")]
        盘,
        [Enum(Value = "盒", TextColor = "Gray")]
        盒,
        [Enum(Value = "模组", TextColor = "Gray")]
        模组,
        [Enum(Value = "板卡", TextColor = "Gray")]
        板卡,
        MATERIAL_ZJ,
        MATERIAL_BLANK,
        ORIGIN_MATERIAL,
        Accessories,
        Template,
        TakeAdvanced,
        ReplaceSpare,
        ReplaceMaterial,
        Smt,
        匹配添加,
        Other,
        ExistsTBName,
        NotExistsTBName,
        ModuleState,
        AddCustomScheme,
        Module = ZJ,
        FittingToPart = WL,
        Material = LJ,
        Part = WL,
        Detail = LJ,
        Component = ZJ,
        Appurtenance = WL
    }
}
