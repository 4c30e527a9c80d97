// Stand-in for Xamarin.Forms' Android platform (stubs/Android, see the README): the edit text under the Entry and Editor renderers.
using Android.Content;
using Android.Widget;

namespace Xamarin.Forms.Platform.Android
{
	public partial class FormsEditTextBase : EditText
	{
		public FormsEditTextBase(Context context) : base(context) { }
	}
}
