// Stand-in for Android's SDK (stubs/Android, see the README): android.graphics.Point.
using Android.Runtime;

namespace Android.Graphics
{
	[Register("android/graphics/Point", DoNotGenerateAcw = true)]
	public partial class Point : Java.Lang.Object
	{
	}
}
