using Xamarin.Forms;

namespace Com.Caltadex.App.Utils
{
    /// <summary>
    /// One door to the platform's screen, package and device facts (registered with
    /// DependencyService).
    /// </summary>
    public class AppNatureProxy : IAppNature
    {
        private static readonly AppNatureProxy instance = new AppNatureProxy();

        private AppNatureProxy()
        {
        }

        public static AppNatureProxy GetInstance()
        {
            return instance;
        }

        private static IAppNature Platform => DependencyService.Get<IAppNature>();

        public double GetAppScreenWidth() => Platform.GetAppScreenWidth();

        public double GetAppScreenHeight() => Platform.GetAppScreenHeight();

        public AppInfo GetAppNature() => Platform.GetAppNature();

        public DeviceInfo GetDeviceNature() => Platform.GetDeviceNature();

        public void GetLocation(AppNatureDelegate.OnDeviceInfo deviceInfoDelegate) => Platform.GetLocation(deviceInfoDelegate);

        public bool GetDeviceCompassFlag() => Platform.GetDeviceCompassFlag();

        public bool IsOpenGPS() => Platform.IsOpenGPS();

        public double GetContentHeight() => Platform.GetContentHeight();

        public void ToastShow(string msg, bool longShow = false) => Platform.ToastShow(msg, longShow);

        public bool OnClickCopy(string msg) => Platform.OnClickCopy(msg);
    }
}
