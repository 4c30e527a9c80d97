// Stand-in for Android's SDK (stubs/Android, see the README): android.view.InputEvent (passed through by handle).
using Android.Runtime;

namespace Android.Views
{
	[Register("android/view/InputEvent", DoNotGenerateAcw = true)]
	public abstract partial class InputEvent : Java.Lang.Object
	{
	}
}
