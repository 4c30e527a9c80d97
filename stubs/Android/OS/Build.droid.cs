// Stand-in for Android's SDK (stubs/Android, see the README): android.os.Build; the stand-in
// device runs Android 9 (API 28).
using Android.Runtime;

namespace Android.OS
{
	[Register("android/os/Build", DoNotGenerateAcw = true)]
	public partial class Build : Java.Lang.Object
	{
		public static string Manufacturer => "Caltadex";
		public static string Model => "Stand-in";

		[Register("android/os/Build$VERSION", DoNotGenerateAcw = true)]
		public partial class VERSION : Java.Lang.Object
		{
			public static string Release => "9";
			public static BuildVersionCodes SdkInt => BuildVersionCodes.P;
		}
	}
}
