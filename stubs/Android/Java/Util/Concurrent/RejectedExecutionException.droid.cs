// Stand-in for Android's runtime (stubs/Android, see the README): java.util.concurrent.RejectedExecutionException.
using System.Threading.Tasks;
using Android.Runtime;

namespace Java.Util.Concurrent
{
	[Register("java/util/concurrent/RejectedExecutionException", DoNotGenerateAcw = true)]
	public partial class RejectedExecutionException : Java.Lang.RuntimeException
	{
		public RejectedExecutionException(string message) : base(message) { }
	}
}
