// Stand-in for Android's SDK (stubs/Android, see the README): android.widget.AbsoluteLayout.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register("android/widget/AbsoluteLayout", DoNotGenerateAcw = true)]
	public partial class AbsoluteLayout : ViewGroup
	{
		public AbsoluteLayout(Context context) : base(context) { }
		public AbsoluteLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

		protected override void OnLayout(bool changed, int l, int t, int r, int b) { }
	}
}
