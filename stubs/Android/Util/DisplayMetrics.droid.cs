// Stand-in for Android's SDK (stubs/Android, see the README): android.util.DisplayMetrics.
using Android.Runtime;

namespace Android.Util
{
	[Register("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public partial class DisplayMetrics : Java.Lang.Object
	{
		public float Density { get; set; }
		public DisplayMetricsDensity DensityDpi { get; set; }
		public int WidthPixels { get; set; }
		public int HeightPixels { get; set; }
		public float Xdpi { get; set; }
		public float Ydpi { get; set; }
	}
}
