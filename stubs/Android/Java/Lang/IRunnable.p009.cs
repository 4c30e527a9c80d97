// Stand-in for Android's SDK (stubs/Android, see the README): java.lang.Runnable.
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public partial interface IRunnable : IJavaObject, Java.Interop.IJavaPeerable
	{
	}
}
