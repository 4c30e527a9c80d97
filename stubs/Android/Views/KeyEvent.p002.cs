// Stand-in for Android's SDK (stubs/Android, see the README): android.view.KeyEvent (passed through by handle).
using Android.Runtime;

namespace Android.Views
{
	[Register("android/view/KeyEvent", DoNotGenerateAcw = true)]
	public partial class KeyEvent : InputEvent
	{
	}
}
