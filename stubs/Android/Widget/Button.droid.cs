// Stand-in for Android's SDK (stubs/Android, see the README): android.widget.Button.
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
	[Register("android/widget/Button", DoNotGenerateAcw = true)]
	public partial class Button : TextView
	{
		public Button(Context context) : base(context) { }
		public Button(Context context, IAttributeSet attrs) : base(context, attrs) { }
	}
}
