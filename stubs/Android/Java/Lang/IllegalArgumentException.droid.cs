// Stand-in for Android's runtime (stubs/Android, see the README): java.lang.IllegalArgumentException.
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public partial class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException() { }
		public IllegalArgumentException(string message) : base(message) { }
		public IllegalArgumentException(string message, Throwable cause) : base(message, cause) { }
	}
}
