// Stand-in for Android's SDK (stubs/Android, see the README): android.graphics.SurfaceTexture.
using Android.Runtime;

namespace Android.Graphics
{
	[Register("android/graphics/SurfaceTexture", DoNotGenerateAcw = true)]
	public partial class SurfaceTexture : Java.Lang.Object
	{
		public SurfaceTexture(int texName) { }
	}
}
