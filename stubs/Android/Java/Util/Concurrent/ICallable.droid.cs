// Stand-in for Android's runtime (stubs/Android, see the README): java.util.concurrent.Callable.
using Android.Runtime;

namespace Java.Util.Concurrent
{
	[Register("java/util/concurrent/Callable", DoNotGenerateAcw = true)]
	public partial interface ICallable : IJavaObject
	{
		Java.Lang.Object Call();
	}
}
