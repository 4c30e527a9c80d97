namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>
    /// The download state of an offline package.
    /// </summary>
    public enum OfflinePackageStatus
    {
        Untreated,
        Created,
        CheckingSuccess,
        CheckFailure,
        Downloading,
        Paused,
        Suspend,
        Resume,
        Canceled,
        Downloaded,
        FinishedDownload,
        NewVersion,
        Error,
        FileError,
        NetError,
        UpdateError
    }
}
