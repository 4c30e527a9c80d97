// Stand-in for Android's SDK (stubs/Android, see the README): android.view.InputEvent (passed through by handle).

namespace Android.Views
{
	public abstract partial class InputEvent : Java.Lang.Object
	{
	}
}
