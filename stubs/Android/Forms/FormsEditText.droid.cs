// Stand-in for Xamarin.Forms' Android platform (stubs/Android, see the README): the edit texts
// of the Entry and Editor renderers.
using Android.Content;
using Android.Widget;

namespace Xamarin.Forms.Platform.Android
{
	public partial class FormsEditText : FormsEditTextBase
	{
		public FormsEditText(Context context) : base(context) { }
	}
}
