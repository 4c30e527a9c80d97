namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// What a recorder view hands its page's command when the recording is not on the device:
    /// called once the download ended, with whether it came.
    /// </summary>
    public delegate void RecorderNetworkCallBack(bool isSuccess);
}
