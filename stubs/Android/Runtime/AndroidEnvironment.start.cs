// Stand-in for Android's SDK (stubs/Android, see the README): the runtime's unhandled-exception event.
// The stand-in's main loop logs an exception that a posted callback throws and goes on (OS/Looper.cs),
// so it never raises this event.
using System;

namespace Android.Runtime
{
	public static partial class AndroidEnvironment
	{
		public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;
	}

	public partial class RaiseThrowableEventArgs : EventArgs
	{
		public RaiseThrowableEventArgs(Exception e) => Exception = e;

		public Exception Exception { get; }

		public bool Handled { get; set; }
	}
}
