namespace Com.Caltadex.App.CommonUtils
{
    /// <summary>
    /// Owner of the app's embedded images ("JaltaTor.Common.Images.*"): they are read from this
    /// class's assembly.
    /// </summary>
    public static class ResourceUtils
    {
    }
}
