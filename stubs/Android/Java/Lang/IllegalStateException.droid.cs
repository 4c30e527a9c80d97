// Stand-in for Android's runtime (stubs/Android, see the README): java.lang.IllegalStateException.
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public partial class IllegalStateException : RuntimeException
	{
		public IllegalStateException() { }
		public IllegalStateException(string message) : base(message) { }
		public IllegalStateException(string message, Throwable cause) : base(message, cause) { }
	}
}
