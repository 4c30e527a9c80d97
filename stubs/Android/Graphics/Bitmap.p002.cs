// Stand-in for Android's SDK (stubs/Android, see the README): android.graphics.Bitmap (passed through by handle).
using Android.Runtime;

namespace Android.Graphics
{
	[Register("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed partial class Bitmap : Java.Lang.Object
	{
	}
}
