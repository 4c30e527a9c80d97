// Stand-in for Android's runtime (stubs/Android, see the README): java.lang.SecurityException.
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/SecurityException", DoNotGenerateAcw = true)]
	public partial class SecurityException : RuntimeException
	{
		public SecurityException() { }
		public SecurityException(string message) : base(message) { }
		public SecurityException(string message, Throwable cause) : base(message, cause) { }
	}
}
