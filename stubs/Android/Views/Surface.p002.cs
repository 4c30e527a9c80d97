// Stand-in for Android's SDK (stubs/Android, see the README): android.view.Surface (passed through by handle).
using Android.Runtime;

namespace Android.Views
{
	[Register("android/view/Surface", DoNotGenerateAcw = true)]
	public partial class Surface : Java.Lang.Object
	{
	}
}
