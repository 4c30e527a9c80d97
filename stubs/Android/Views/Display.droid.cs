// Stand-in for Android's SDK (stubs/Android, see the README): android.view.Display, the
// device's screen, held upright.
using Android.Runtime;

namespace Android.Views
{
	[Register("android/view/Display", DoNotGenerateAcw = true)]
	public sealed partial class Display : Java.Lang.Object
	{
		internal Display() { }

		public SurfaceOrientation Rotation => SurfaceOrientation.Rotation0;
	}
}
