namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The home page's modules by their menu id in the user's rights (UserRightsUtils.MenuList):
    /// 2 is the survey (its edit right is "2"), 3 and 4 construction and its acceptance.
    /// </summary>
    public enum EmbedModelFmt
    {
        GLKB = 1,
        XMKC = 2,
        SHIGONG = 3,
        JUNGONG = 4,
        WZGL = 5,
        AQGL = 6,
        RYGL = 7,
        FHGL = 8,
        ZLWHGR = 9
    }
}
