// Stand-in for Android's SDK (stubs/Android, see the README): android.graphics.Matrix (identity).
using Android.Runtime;

namespace Android.Graphics
{
	[Register("android/graphics/Matrix", DoNotGenerateAcw = true)]
	public partial class Matrix : Java.Lang.Object
	{
		public Matrix() { }
	}
}
