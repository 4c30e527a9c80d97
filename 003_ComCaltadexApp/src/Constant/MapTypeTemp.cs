namespace Com.Caltadex.App.Constant
{
    /// <summary>A zone's survey coordinate type: 0 (or none) Baidu's BD-09, 1 GPS (WGS-84, shown as GCJ-02).</summary>
    public enum MapTypeTemp
    {
        Baidu = 0,
        Gps84 = 1
    }
}
