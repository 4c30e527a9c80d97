// Stand-in for Android's runtime (stubs/Android, see the README): java.util.concurrent.Executor and ExecutorService.
using Android.Runtime;

namespace Java.Util.Concurrent
{
	[Register("java/util/concurrent/ExecutorService", DoNotGenerateAcw = true)]
	public partial interface IExecutorService : IExecutor
	{
		bool IsShutdown { get; }
		void Shutdown();
	}
}
