namespace Com.Caltadex.App.VersionUpdate
{
    /// <summary>
    /// The platform's download of a new app version (registered with DependencyService).
    /// </summary>
    public interface IDownLoadManager
    {
        void DownLoadFile(string url, int fileSize);

        void UpdateApp(string url, int fileSize, bool isForce = false);

        void ShowProgressDialog();

        void HideProgressDialog();

        bool GetDownloadState();
    }
}
