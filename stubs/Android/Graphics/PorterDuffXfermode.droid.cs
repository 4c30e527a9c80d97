// Stand-in for Android's SDK (stubs/Android, see the README): android.graphics.PorterDuffXfermode.
using Android.Runtime;

namespace Android.Graphics
{
	[Register("android/graphics/PorterDuffXfermode", DoNotGenerateAcw = true)]
	public partial class PorterDuffXfermode : Xfermode
	{
		public PorterDuffXfermode(PorterDuff.Mode mode) { Mode = mode; }

		internal PorterDuff.Mode Mode { get; }
	}
}
