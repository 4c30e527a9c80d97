// Stand-in for Android's SDK (stubs/Android, see the README): android.view.MotionEvent (passed through by handle).
using Android.Runtime;

namespace Android.Views
{
	[Register("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed partial class MotionEvent : InputEvent
	{
	}
}
