// Stand-in for Android's SDK (stubs/Android, see the README): android.os.Environment; the
// external storage is mounted and lies in the device's data folder (sdcard).
using Android.Runtime;

namespace Android.OS
{
	[Register("android/os/Environment", DoNotGenerateAcw = true)]
	public partial class Environment : Java.Lang.Object
	{
		public const string MediaMounted = "mounted";

		public static string ExternalStorageState => MediaMounted;

		public static Java.IO.File ExternalStorageDirectory
		{
			get
			{
				var dir = new Java.IO.File(System.IO.Path.Combine(Android.App.Application.DataFolder, "sdcard"));
				dir.Mkdirs();
				return dir;
			}
		}
	}
}
