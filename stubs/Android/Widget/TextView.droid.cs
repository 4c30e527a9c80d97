// Stand-in for Android's SDK (stubs/Android, see the README): android.widget.TextView.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register("android/widget/TextView", DoNotGenerateAcw = true)]
	public partial class TextView : View
	{
		public TextView(Context context) : base(context) { }
		public TextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
		protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public string Text { get; set; } = "";
		public GravityFlags Gravity { get; set; }
		public float TextSize { get; set; } = 14 * 3f;

		public void SetTextSize([GeneratedEnum] ComplexUnitType unit, float size) => TextSize = unit == ComplexUnitType.Px ? size : size * Context.Resources.DisplayMetrics.Density;
	}
}
