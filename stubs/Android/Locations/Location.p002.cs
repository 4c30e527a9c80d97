// Stand-in for Android's SDK (stubs/Android, see the README): android.location.Location (passed through by handle).
using Android.Runtime;

namespace Android.Locations
{
	[Register("android/location/Location", DoNotGenerateAcw = true)]
	public partial class Location : Java.Lang.Object
	{
	}
}
