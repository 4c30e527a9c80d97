// Stand-in for Android's SDK (stubs/Android, see the README): android.view.ViewManager.
using Android.Runtime;

namespace Android.Views
{
	[Register("android/view/ViewManager", DoNotGenerateAcw = true)]
	public partial interface IViewManager : IJavaObject
	{
	}
}
