namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The kinds of materials of a construction point: modules (ZJ), materials (WL) and parts (LJ);
    /// the kinds of a design's material row: a panel (盘) holds boxes, modules and boards. The rows
    /// of a custom scheme, a module, a material in a module and a material on its own, are the ZJ,
    /// WL and LJ rows too (MATERIAL_ZJ, MATERIAL_BLANK, ORIGIN_MATERIAL), as a material page's
    /// Module, FittingToPart and Material, the transformer's page's Part and Detail, a simple
    /// page's Template and Smt (a material on its own, from the design or added by hand) and a
    /// transformer design's Component and Appurtenance. The other kinds keep their numbers.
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
        MATERIAL_ZJ = ZJ,
        MATERIAL_BLANK = WL,
        ORIGIN_MATERIAL = LJ,
        Accessories = 11,
        Template = ORIGIN_MATERIAL,
        TakeAdvanced = 13,
        ReplaceSpare,
        ReplaceMaterial,
        Smt = ORIGIN_MATERIAL,
        匹配添加 = 17,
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
