// Stand-in for Android's SDK (stubs/Android, see the README): android.os.Process; killing the
// app's own process ends the host.
using Android.Runtime;

namespace Android.OS
{
	[Register("android/os/Process", DoNotGenerateAcw = true)]
	public partial class Process : Java.Lang.Object
	{
		public static int MyPid() => System.Environment.ProcessId;

		public static void KillProcess(int pid)
		{
			if (pid == MyPid())
				System.Environment.Exit(0);
		}
	}
}
