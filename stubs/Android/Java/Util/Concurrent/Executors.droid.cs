// Stand-in for Android's runtime (stubs/Android, see the README): java.util.concurrent.Executors; a pool runs each task on a thread of the .NET thread pool, one at a time for a single-thread executor.
using System.Threading.Tasks;
using Android.Runtime;

namespace Java.Util.Concurrent
{
	[Register("java/util/concurrent/Executors", DoNotGenerateAcw = true)]
	public partial class Executors : Java.Lang.Object
	{
		public static IExecutorService NewCachedThreadPool() => new ThreadPool(false);
		public static IExecutorService NewSingleThreadExecutor() => new ThreadPool(true);

		sealed class ThreadPool : Java.Lang.Object, IExecutorService
		{
			readonly bool single;
			Task last = Task.CompletedTask;

			public ThreadPool(bool single) { this.single = single; }

			public bool IsShutdown { get; private set; }
			public void Shutdown() => IsShutdown = true;

			public void Execute(Java.Lang.IRunnable command)
			{
				if (IsShutdown)
					throw new RejectedExecutionException("Task rejected: executor is shut down");
				if (!single)
				{
					Task.Run(command.Run);
					return;
				}
				lock (this)
					last = last.ContinueWith(_ => command.Run(), TaskScheduler.Default);
			}
		}
	}
}
