// Stand-in for Android's SDK (stubs/Android, see the README): android.os.Parcel (passed through by handle).
using Android.Runtime;

namespace Android.OS
{
	[Register("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed partial class Parcel : Java.Lang.Object
	{
	}
}
