// Stand-in for Android's runtime (stubs/Android, see the README): a Java exception with its cause.
using Android.Runtime;

namespace Java.Lang
{
	public partial class Throwable
	{
		public Throwable(string message, Throwable cause) : base(message, cause) { SetHandle(JniStandIn.NewHandle(this), JniHandleOwnership.TransferLocalRef); }

		public Throwable Cause => InnerException as Throwable;
	}
}
