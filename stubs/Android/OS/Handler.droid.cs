// Stand-in for Android's SDK (stubs/Android, see the README): android.os.Handler, posting work
// to a looper (the main looper unless another is given); delayed work is posted when its time
// has come.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Runtime;

namespace Android.OS
{
	[Register("android/os/Handler", DoNotGenerateAcw = true)]
	public partial class Handler : Java.Lang.Object
	{
		static readonly HashSet<Timer> pending = new HashSet<Timer>();

		public Handler() : this(Looper.MyLooper() ?? Looper.MainLooper) { }
		public Handler(Looper looper) { Looper = looper; }

		public Looper Looper { get; }

		public bool Post(Action action)
		{
			Looper.Post(action);
			return true;
		}

		public bool PostDelayed(Action action, long delayMillis)
		{
			Timer timer = null;
			timer = new Timer(_ =>
			{
				lock (pending) pending.Remove(timer);
				timer.Dispose();
				Looper.Post(action);
			});
			lock (pending) pending.Add(timer);
			timer.Change(Math.Max(0, delayMillis), Timeout.Infinite);
			return true;
		}
	}
}
