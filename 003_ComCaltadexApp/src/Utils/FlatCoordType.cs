namespace Com.Caltadex.App.Utils
{
    /// <summary>
    /// The flat coordinate systems a survey may be taken in, by the name a survey stores.
    /// </summary>
    public enum FlatCoordType
    {
        BAIDU
    }
}
