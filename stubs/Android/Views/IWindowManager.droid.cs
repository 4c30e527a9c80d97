// Stand-in for Android's SDK (stubs/Android, see the README): android.view.WindowManager and the
// device's one window manager.
using Android.Runtime;

namespace Android.Views
{
	[Register("android/view/WindowManager", DoNotGenerateAcw = true)]
	public partial interface IWindowManager : IViewManager
	{
		Display DefaultDisplay { get; }
	}

	sealed class WindowManager : Java.Lang.Object, IWindowManager
	{
		internal static readonly IWindowManager Default = new WindowManager();
		public Display DefaultDisplay { get; } = new Display();
	}
}
