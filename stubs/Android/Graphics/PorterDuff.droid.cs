// Stand-in for Android's SDK (stubs/Android, see the README): android.graphics.PorterDuff and its modes.
using Android.Runtime;

namespace Android.Graphics
{
	[Register("android/graphics/PorterDuff", DoNotGenerateAcw = true)]
	public partial class PorterDuff : Java.Lang.Object
	{
		[Register("android/graphics/PorterDuff$Mode", DoNotGenerateAcw = true)]
		public sealed partial class Mode : Java.Lang.Object
		{
			Mode() { }
			public static Mode Clear { get; } = new Mode();
			public static Mode Src { get; } = new Mode();
			public static Mode SrcOver { get; } = new Mode();
		}
	}
}
