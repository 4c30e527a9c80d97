// Stand-in for Android's runtime (stubs/Android, see the README): java.lang.RuntimeException with its cause.
using Android.Runtime;

namespace Java.Lang
{
	public partial class RuntimeException
	{
		public RuntimeException(string message, Throwable cause) : base(message, cause) { }
	}
}
