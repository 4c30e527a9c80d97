// Stand-in for Android's SDK (stubs/Android, see the README): android.graphics.Xfermode.
using Android.Runtime;

namespace Android.Graphics
{
	[Register("android/graphics/Xfermode", DoNotGenerateAcw = true)]
	public partial class Xfermode : Java.Lang.Object
	{
	}
}
