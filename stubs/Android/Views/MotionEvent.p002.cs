// Stand-in for Android's SDK (stubs/Android, see the README): android.view.MotionEvent (passed through by handle).

namespace Android.Views
{
	public sealed partial class MotionEvent : InputEvent
	{
	}
}
