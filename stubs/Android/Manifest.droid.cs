// Stand-in for Android's SDK (stubs/Android, see the README): android.Manifest's permission names.
using Android.Runtime;

namespace Android
{
	[Register("android/Manifest", DoNotGenerateAcw = true)]
	public sealed partial class Manifest : Java.Lang.Object
	{
		[Register("android/Manifest$permission", DoNotGenerateAcw = true)]
		public sealed partial class Permission : Java.Lang.Object
		{
			public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
			public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
			public const string Camera = "android.permission.CAMERA";
			public const string Internet = "android.permission.INTERNET";
			public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
			public const string ReadPhoneState = "android.permission.READ_PHONE_STATE";
			public const string RecordAudio = "android.permission.RECORD_AUDIO";
			public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
		}
	}
}
