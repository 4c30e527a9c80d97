// Stand-in for Android's SDK (stubs/Android, see the README): android.os.IInterface.
using Android.Runtime;

namespace Android.OS
{
	[Register("android/os/IInterface", "", "Android.OS.IInterfaceInvoker")]
	public partial interface IInterface : IJavaObject
	{
		[Register("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler:Android.OS.IInterfaceInvoker, Mono.Android")]
		IBinder AsBinder();
	}
}
