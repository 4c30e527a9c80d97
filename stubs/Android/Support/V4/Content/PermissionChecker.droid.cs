// Stand-in for the Android support library (stubs/Android, see the README):
// android.support.v4.content.PermissionChecker.
using Android.Content;
using Android.Content.PM;
using Android.Runtime;

namespace Android.Support.V4.Content
{
	[Register("android/support/v4/content/PermissionChecker", DoNotGenerateAcw = true)]
	public sealed partial class PermissionChecker : Java.Lang.Object
	{
		public const int PermissionGranted = 0;
		public const int PermissionDenied = -1;

		public static int CheckSelfPermission(Context context, string permission) => context.CheckSelfPermission(permission) == Permission.Granted ? PermissionGranted : PermissionDenied;
	}
}
