// Stand-in for Android's SDK (stubs/Android, see the README): android.os.Handler, as 002 passes it through by handle.
namespace Android.OS
{
	public partial class Handler : Java.Lang.Object
	{
	}
}
