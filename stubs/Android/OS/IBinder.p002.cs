// Stand-in for Android's SDK (stubs/Android, see the README): android.os.IBinder (passed through by handle).
using Android.Runtime;

namespace Android.OS
{
	[Register("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
	public partial interface IBinder : IJavaObject
	{
	}
}
