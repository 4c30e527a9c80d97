// Stand-in for Android's SDK (stubs/Android, see the README): android.view.KeyEvent (passed through by handle).

namespace Android.Views
{
	public partial class KeyEvent : InputEvent
	{
	}
}
