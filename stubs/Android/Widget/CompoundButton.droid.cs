// Stand-in for Android's SDK (stubs/Android, see the README): android.widget.CompoundButton.
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
	[Register("android/widget/CompoundButton", DoNotGenerateAcw = true)]
	public abstract partial class CompoundButton : Button
	{
		protected CompoundButton(Context context) : base(context) { }
		protected CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

		public bool Checked { get; set; }
	}
}
