namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The part of a design a material row belongs to (its group on the material pages).
    /// </summary>
    public enum Part
    {
        [Enum(Value = "杆塔")]
        Tower,
        [Enum(Value = "模组")]
        Module,
        [Enum(Value = "其他")]
        Other,
        [Enum(Value = "盘模组设备通信光缆")]
        盘模组设备通信光缆,
        elementmeter,
        backupstation,
        Unknown,
        D_TbChange
    }
}
