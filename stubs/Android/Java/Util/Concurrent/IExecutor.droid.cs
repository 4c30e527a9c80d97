// Stand-in for Android's runtime (stubs/Android, see the README): java.util.concurrent.Executor.
using Android.Runtime;

namespace Java.Util.Concurrent
{
	[Register("java/util/concurrent/Executor", DoNotGenerateAcw = true)]
	public partial interface IExecutor : IJavaObject
	{
		void Execute(Java.Lang.IRunnable command);
	}
}
