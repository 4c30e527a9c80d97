/*
 * Supplies Android screen, device, package, location, toast and clipboard services behind
 * IAppNature. SetObjectContext fills one static AppInfo and one static DeviceInfo from display
 * metrics, the device and battery plugins, the sensor list and the package manager. The instance
 * getters return those same shared objects, so SetObjectContext must run before screen sizes or
 * the compass flag are read, or those fields are not yet filled. GetDeviceNature and GetLocation
 * write latitude and longitude into the shared DeviceInfo, so every holder of it sees the newest
 * position. Toasts reuse one static Toast, and GPS and network updates go to one static listener.
 */
using Android.App;
using Android.Content;
using Android.Hardware;
using Android.Locations;
using Android.OS;
using Android.Widget;
using Com.Caltadex.App.Log;
using System;
using Xamarin.Forms;

namespace Com.Caltadex.App.Utils.Droid
{
    public class AppNatureForAndroid : IAppNature
    {
        /// <summary>
        /// Shared by all instances. GetAppNature hands out this same object, so callers also see
        /// later writes to it, such as the density set by GetContentHeight.
        /// </summary>
        private static AppInfo appInfo = new AppInfo();
        private static DeviceInfo deviceInfo = new DeviceInfo();
        /// <summary>
        /// The application context, captured when the class is initialized and used for resources,
        /// sensors and the package manager.
        /// </summary>
        private static Context current = Android.App.Application.Context;
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(AppNatureForAndroid));

        /// <summary>
        /// Created by the first ToastShow and reused afterwards, so a new message replaces the text
        /// of the toast already on screen.
        /// </summary>
        private static Toast toast;
        private static readonly LocationListener mLocationListener = new LocationListener();

        public static void SetObjectContext()
        {
            try
            {
                appInfo.Density = current.Resources.DisplayMetrics.Density;
                // Sizes are stored in dp as pixels divided by density. For example, 1080 px / 3.0
                // = 360 dp.
                appInfo.ScreenWidth = current.Resources.DisplayMetrics.WidthPixels / appInfo.Density;
                appInfo.ScreenHeight = current.Resources.DisplayMetrics.HeightPixels / appInfo.Density;

                deviceInfo.Density = current.Resources.DisplayMetrics.Density;
                // Copied from appInfo, so both objects hold the same dp values.
                deviceInfo.ScreenHeight = appInfo.ScreenHeight;
                deviceInfo.ScreenWidth = appInfo.ScreenWidth;
                deviceInfo.ID = Plugin.DeviceInfo.CrossDeviceInfo.Current.Id;
                deviceInfo.Model = Plugin.DeviceInfo.CrossDeviceInfo.Current.Model;
                deviceInfo.Platform = Plugin.DeviceInfo.CrossDeviceInfo.Current.Platform.ToString();
                deviceInfo.Version = Plugin.DeviceInfo.CrossDeviceInfo.Current.Version;
                deviceInfo.VersionCode = Plugin.DeviceInfo.CrossDeviceInfo.Current.VersionNumber.ToString();
                deviceInfo.BatteryLevel = Plugin.Battery.CrossBattery.Current.RemainingChargePercent.ToString();
                deviceInfo.ChargingStatus = Plugin.Battery.CrossBattery.Current.Status.ToString();
                deviceInfo.ChargingType = Plugin.Battery.CrossBattery.Current.PowerSource.ToString();
                // Checked once here. GetDeviceCompassFlag later returns this stored value without
                // looking at the sensors again.
                deviceInfo.CompassFlag = GetCompassFlag(current);



                // Flag 0 asks for no extra package data. Only the name, version name and version
                // code are read.
                Android.Content.PM.PackageInfo packageInfo = current.PackageManager.GetPackageInfo(current.PackageName, 0);
                appInfo.VersionName = packageInfo.VersionName;
                appInfo.VersionCode = packageInfo.VersionCode;
                appInfo.PackageName = packageInfo.PackageName;
            }
            catch (Java.Lang.Exception e)
            {
                // Only Java.Lang.Exception is caught. The logged exception carries the method name
                // in its message and keeps the original as its cause.
                var msg = "method:" + (nameof(SetObjectContext)) + ", errormsg:" + e.Message + ",Get deviceinfo and packageinfo failed";
                Logger.Logger_Error(new Java.Lang.Exception(msg, e));
            }
        }


        /// <summary>
        /// A compass counts as present if any sensor in the full list has the magnetic field type.
        /// The loop returns at the first match and gives false for an empty list.
        /// </summary>
        private static bool GetCompassFlag(Context context)
        {
            SensorManager sensorManager = (SensorManager)context.GetSystemService(Context.SensorService);
            foreach (Sensor sensor in sensorManager.GetSensorList(SensorType.All))
            {
                if (sensor.Type.Equals(SensorType.MagneticField))
                {
                    return true;
                }
            }
            return false;
        }

        public double GetAppScreenWidth()
        {
            return appInfo.ScreenWidth;
        }

        public double GetAppScreenHeight()
        {
            return appInfo.ScreenHeight;
        }

        /// <summary>
        /// 获取六大参数
        /// </summary>
        /// <returns></returns>
        public AppInfo GetAppNature()
        {
            return appInfo;
        }

        public DeviceInfo GetDeviceNature()
        {
            var context = Android.App.Application.Context;
            // If access is denied, the current deviceInfo is returned without a location lookup.
            var hasPermission = context.CheckCallingOrSelfPermission("android.permission.ACCESS_FINE_LOCATION");
            if (hasPermission != Android.Content.PM.Permission.Granted)
            {
                return deviceInfo;
            }
            LocationManager lmgr = (LocationManager)context.GetSystemService(Context.LocationService);
            // Updates are requested every 1000 ms with no minimum distance. The one listener is
            // registered again on each call, replacing its registration, and removes itself at its
            // first fix. Only the last known fix is read.
            lmgr.RequestLocationUpdates(LocationManager.GpsProvider, 1000, 0, mLocationListener, Looper.MainLooper);
            // The request above does not wait for a fix, so this reads whatever GPS fix is already
            // stored, which may be old.
            Location location = lmgr.GetLastKnownLocation(LocationManager.GpsProvider);

            // The network provider is tried only when GPS has no stored fix.
            if (location == null)
            {
                lmgr.RequestLocationUpdates(LocationManager.NetworkProvider, 1000, 0, mLocationListener, Looper.MainLooper);
                location = lmgr.GetLastKnownLocation(LocationManager.NetworkProvider);
            }
            // If neither provider has a fix, the latitude and longitude from an earlier call stay
            // in deviceInfo unchanged.
            if (location == null)
            {
                return deviceInfo;
            }
            deviceInfo.Latitude = location.Latitude;
            deviceInfo.Longitude = location.Longitude;
            return deviceInfo;
        }

        public void GetLocation(AppNatureDelegate.OnDeviceInfo deviceInfoDelegate)
        {
            // The callback writes the position into the shared deviceInfo before passing it on, so
            // the delegate receives the same object that GetDeviceNature returns.
            BDLocationHelper bDLocationHelper = new BDLocationHelper
            {
                onLocation = (lc) =>
                {
                    deviceInfo.Latitude = lc.Latitude;
                    deviceInfo.Longitude = lc.Longitude;
                    deviceInfoDelegate(deviceInfo);
                }
            };
            bDLocationHelper.GetLocation(Android.App.Application.Context);
        }

        public bool GetDeviceCompassFlag()
        {
            return deviceInfo.CompassFlag;
        }

        public bool IsOpenGPS()
        {
            var context = Android.App.Application.Context;
            LocationManager lm = (LocationManager)context.GetSystemService(Context.LocationService);
            bool gps = lm.IsProviderEnabled(LocationManager.GpsProvider);
            bool wifi = lm.IsProviderEnabled(LocationManager.NetworkProvider);

            // Returns true when either the GPS or the network provider is enabled, and false only
            // when both are off.
            if (gps || wifi)
            {
                return true;
            }
            return false;
        }


        public double GetContentHeight()
        {
            // Density is read again here, but ScreenHeight still comes from SetObjectContext.
            appInfo.Density = current.Resources.DisplayMetrics.Density;//屏幕密度
            int resourceId = current.Resources.GetIdentifier("status_bar_height", "dimen", "android");
            // The pixel height is divided by the density to give dp. For example, 96 px / 3 = 32 dp.
            int heigth = (int)(current.Resources.GetDimensionPixelSize(resourceId) / appInfo.Density);//状态栏高度
            // Screen height in dp minus the status bar in dp, for example 640 - 24 = 616. The int
            // cast has already truncated the bar height.
            return appInfo.ScreenHeight - heigth;
        }

        public void ToastShow(string msg, bool longShow = false)
        {
            try
            {
                // The work is posted to the main thread, so this method returns before the toast
                // is shown.
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                 {
                     // longShow is used only when the toast is first created. Later calls keep
                     // that first duration and change only the text.
                     if (toast == null)
                     {
                         toast = Toast.MakeText(Forms.Context, msg, longShow ? ToastLength.Long : ToastLength.Short);
                     }
                     else
                     {
                         toast.SetText(msg);
                     }
                     toast.Show();
                 });
            }
            catch (Java.Lang.Exception e)
            {
                var msg2 = "method:" + (nameof(ToastShow)) + ", errormsg:" + e.Message + ",Toast show failed";
                Logger.Logger_Error(new Java.Lang.Exception(msg2, e));
            }
        }

        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool OnClickCopy(string msg)
        {
            try
            {
                // Replaces the primary clip with plain text under the label "Label". Returns true
                // on success and false when a Java exception is caught.
                ClipboardManager clipboard = (ClipboardManager)(global::Xamarin.Forms.Forms.Context.GetSystemService(Context.ClipboardService));
                ClipData clipData = ClipData.NewPlainText("Label", msg);
                clipboard.PrimaryClip = clipData;
                return true;
            }
            catch (Java.Lang.Exception e)
            {
                Logger.Logger_Error(new Java.Lang.Exception("OnClickCopy method:" + ", errormsg:" + e.Message + ",On Click Copy failed", e));
                return false;
            }
        }

        /// <summary>
        /// Receives the updates requested in GetDeviceNature and unregisters itself from the
        /// location service at the first location change, so those updates stop after one fix. Its
        /// other callbacks do nothing.
        /// </summary>
        private class LocationListener : Java.Lang.Object, ILocationListener
        {
            public void OnLocationChanged(Location location)
            {
                ((LocationManager)current.GetSystemService(Context.LocationService)).RemoveUpdates(this);
            }

            public void OnProviderDisabled(string provider)
            {
            }

            public void OnProviderEnabled(string provider)
            {
            }

            public void OnStatusChanged(string provider, [Android.Runtime.GeneratedEnum] Availability status, Bundle extras)
            {
            }
        }
    }
}
