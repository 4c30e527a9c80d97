// Stand-in for Xamarin.Forms' Android platform (stubs/Android, see the README): FormsViewGroup,
// the view group under every renderer.
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Xamarin.Forms.Platform.Android
{
	[Register("com/xamarin/forms/platform/android/FormsViewGroup", DoNotGenerateAcw = true)]
	public abstract partial class FormsViewGroup : ViewGroup
	{
		protected FormsViewGroup(Context context) : base(context) { }
	}
}
