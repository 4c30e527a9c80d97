// Stand-in for Android's SDK (stubs/Android, see the README): android.os.Looper. The main looper
// runs posted work, in order, on one main thread of its own, whose SynchronizationContext posts to it
// (as on Android's UI thread, an await there goes on on the main thread).
using System;
using System.Collections.Concurrent;
using System.Threading;
using Android.Runtime;

namespace Android.OS
{
	[Register("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed partial class Looper : Java.Lang.Object
	{
		static readonly Lazy<Looper> main = new Lazy<Looper>(() => new Looper("main"));
		readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
		readonly Thread thread;

		Looper(string name)
		{
			thread = new Thread(Run) { IsBackground = true, Name = name };
			thread.Start();
		}

		public static Looper MainLooper => main.Value;
		public static Looper MyLooper() => MainLooper.IsCurrentThread ? MainLooper : null;

		public Thread Thread => thread;
		public bool IsCurrentThread => Thread.CurrentThread == thread;

		/// <summary>Queues work for this looper's thread.</summary>
		public void Post(Action action) => queue.Add(action);

		/// <summary>Blocks the calling thread while the main looper runs (the host's main loop).</summary>
		public static void Loop() => MainLooper.thread.Join();

		void Run()
		{
			SynchronizationContext.SetSynchronizationContext(new LooperContext(this));
			foreach (var action in queue.GetConsumingEnumerable())
			{
				try { action(); }
				catch (Exception e) { Console.Error.WriteLine("Looper: " + e); }
			}
		}

		sealed class LooperContext : SynchronizationContext
		{
			readonly Looper looper;

			public LooperContext(Looper looper) { this.looper = looper; }

			public override void Post(SendOrPostCallback d, object state) => looper.Post(() => d(state));

			public override void Send(SendOrPostCallback d, object state)
			{
				if (looper.IsCurrentThread)
				{
					d(state);
					return;
				}
				using (var done = new ManualResetEventSlim())
				{
					looper.Post(() => { try { d(state); } finally { done.Set(); } });
					done.Wait();
				}
			}

			public override SynchronizationContext CreateCopy() => this;
		}
	}
}
