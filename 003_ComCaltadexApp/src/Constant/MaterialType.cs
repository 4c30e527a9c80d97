namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The kind of a material row: of a design, a panel (盘) holds boxes, modules and boards; of a
    /// construction point, modules (ZJ), materials (WL) and parts (LJ).
    /// </summary>
    public enum MaterialType
    {
        [Enum(Value = "盘", TextColor = "Black")]
        盘,
        [Enum(Value = "盒", TextColor = "Gray")]
        盒,
        [Enum(Value = "模组", TextColor = "Gray")]
        模组,
        [Enum(Value = "板卡", TextColor = "Gray")]
        板卡,
        ZJ,
        WL,
        LJ
    }
}
