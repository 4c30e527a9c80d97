// Stand-in for Android's runtime (stubs/Android, see the README): java.lang.Exception with its cause.
using Android.Runtime;

namespace Java.Lang
{
	public partial class Exception
	{
		public Exception(string message, Throwable cause) : base(message, cause) { }
	}
}
