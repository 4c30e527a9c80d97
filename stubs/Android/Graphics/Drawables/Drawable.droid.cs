// Stand-in for Android's SDK (stubs/Android, see the README): android.graphics.drawable.Drawable.
using Android.Runtime;

namespace Android.Graphics.Drawables
{
	[Register("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public abstract partial class Drawable : Java.Lang.Object
	{
	}
}
