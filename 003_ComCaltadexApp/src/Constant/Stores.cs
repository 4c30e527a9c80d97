namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The material store a material template belongs to.
    /// </summary>
    public enum Stores
    {
        施工材料库,
        自定义材料库,
        编辑临时材料存放点
    }
}
