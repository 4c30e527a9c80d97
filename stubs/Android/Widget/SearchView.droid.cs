// Stand-in for Android's SDK (stubs/Android, see the README): android.widget.SearchView.
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
	[Register("android/widget/SearchView", DoNotGenerateAcw = true)]
	public partial class SearchView : LinearLayout
	{
		bool iconifiedByDefault = true;

		public SearchView(Context context) : base(context) { Iconified = true; }
		public SearchView(Context context, IAttributeSet attrs) : base(context, attrs) { Iconified = true; }

		public bool Iconified { get; set; }

		public void SetIconifiedByDefault(bool iconified)
		{
			iconifiedByDefault = iconified;
			Iconified = iconified && Iconified;
		}
	}
}
