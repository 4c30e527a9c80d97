// Stand-in for Android's SDK (stubs/Android, see the README): android.location.Location (passed through by handle).

namespace Android.Locations
{
	public partial class Location : Java.Lang.Object
	{
	}
}
