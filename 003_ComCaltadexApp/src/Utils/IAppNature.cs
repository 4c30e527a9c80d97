namespace Com.Caltadex.App.Utils
{
    /// <summary>
    /// Screen, package and device facts of the platform, reached through AppNatureProxy.
    /// </summary>
    public interface IAppNature
    {
        double GetAppScreenWidth();

        double GetAppScreenHeight();

        AppInfo GetAppNature();

        DeviceInfo GetDeviceNature();

        void GetLocation(AppNatureDelegate.OnDeviceInfo deviceInfoDelegate);

        bool GetDeviceCompassFlag();

        bool IsOpenGPS();

        double GetContentHeight();

        void ToastShow(string msg, bool longShow = false);

        bool OnClickCopy(string msg);
    }
}
