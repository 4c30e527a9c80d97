// Stand-in for Android's runtime (stubs/Android, see the README): java.util.concurrent.atomic.AtomicBoolean.
using Android.Runtime;

namespace Java.Util.Concurrent.Atomic
{
	[Register("java/util/concurrent/atomic/AtomicBoolean", DoNotGenerateAcw = true)]
	public partial class AtomicBoolean : Java.Lang.Object
	{
		int value;

		public AtomicBoolean(bool initialValue) { value = initialValue ? 1 : 0; }

		public bool Get() => System.Threading.Volatile.Read(ref value) != 0;
		public void Set(bool newValue) => System.Threading.Volatile.Write(ref value, newValue ? 1 : 0);
		public bool CompareAndSet(bool expect, bool update) => System.Threading.Interlocked.CompareExchange(ref value, update ? 1 : 0, expect ? 1 : 0) == (expect ? 1 : 0);
	}
}
