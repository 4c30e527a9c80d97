// Stand-in for Android's SDK (stubs/Android, see the README): android.graphics.Bitmap (passed through by handle).

namespace Android.Graphics
{
	public sealed partial class Bitmap : Java.Lang.Object
	{
	}
}
