/*
 * Launcher activity that shows the Main layout and then hands over to MainActivity. If
 * PermissionHelper reports that permissions must be requested, it requests them. When they are
 * granted, MainActivity starts at once; when they are refused, a toast is shown and the app quits
 * after 2.5 seconds. Without a request, MainActivity starts after a fixed 2.5-second delay, and
 * each path calls Finish on the splash.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Com.Caltadex.App.Andrioid
{
    /// <summary>
    /// MainLauncher makes this the entry point, and NoHistory keeps it out of the back stack once
    /// the next activity opens.
    /// </summary>
    [Activity(Label = "@string/ApplicationName",
                Theme = "@android:style/Theme.Light.NoTitleBar",
                MainLauncher = true, NoHistory = true,
                ResizeableActivity = true,
                ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait,
                ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation)]
    public class SplashActivity : Activity
    {
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // The system's permission result is passed to PermissionHelper together with this
            // activity.
            PermissionHelper.OnRequestPermissionsResult(this, requestCode, permissions, grantResults);
        }
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            RequestWindowFeature(WindowFeatures.NoTitle); // 隐藏标题栏
            SetContentView(Resource.Layout.Main);

            if (PermissionHelper.NeedsPermissionRequest(this))
            {
                PermissionHelper.RequestPermissionsAsync(this, (success, message) =>
                {
                    if (success)
                    {
                        StartActivity(new Intent(Android.App.Application.Context, typeof(MainActivity)));
                        // The splash is finished so that Back from MainActivity does not return to
                        // it.
                        Finish();
                    }
                    else
                    {
                        Toast.MakeText(this, "应用缺少必要的权限，无法正常运行，稍后会自动退出：" + message, ToastLength.Short).Show();
                        // The 2500 ms delay leaves the short toast visible before
                        // QuitAppForAndroid closes the app.
                        new Handler().PostDelayed(() => { new Utils.Droid.QuitAppForAndroid().QuitApplication(); }, 2500);
                    }
                });
            }
            else
            {
                // Without a permission request, the splash stays on screen for 2500 ms before
                // switching.
                new Handler().PostDelayed(() =>
                {
                    StartActivity(new Intent(Android.App.Application.Context, typeof(MainActivity)));
                    Finish();
                }, 2500);
            }
        }
    }
}
