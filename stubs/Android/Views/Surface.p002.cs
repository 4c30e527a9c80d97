// Stand-in for Android's SDK (stubs/Android, see the README): android.view.Surface (passed through by handle).

namespace Android.Views
{
	public partial class Surface : Java.Lang.Object
	{
	}
}
