// Stand-in for the Android support library (stubs/Android, see the README):
// android.support.v4.app.ActivityCompat.
using Android.App;
using Android.Runtime;

namespace Android.Support.V4.App
{
	[Register("android/support/v4/app/ActivityCompat", DoNotGenerateAcw = true)]
	public partial class ActivityCompat : Java.Lang.Object
	{
		public static void RequestPermissions(Activity activity, string[] permissions, int requestCode) => activity.RequestPermissions(permissions, requestCode);
	}
}
