namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The state an offline-map row is shown in.
    /// </summary>
    public enum OfflineStatusEnum
    {
        Empty,
        NotDownload,
        Created,
        Checking,
        Downloading,
        Pause,
        Suspend,
        DownloadFail,
        UpdateNeeded,
        HasUpdated,
        Updated,
        Downloaded,
        FinishDownloaded
    }
}
