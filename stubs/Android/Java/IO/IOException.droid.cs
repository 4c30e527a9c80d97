// Stand-in for Android's runtime (stubs/Android, see the README): java.io.IOException.
using Android.Runtime;

namespace Java.IO
{
	[Register("java/io/IOException", DoNotGenerateAcw = true)]
	public partial class IOException : Java.Lang.Exception
	{
		public IOException() { }
		public IOException(string message) : base(message) { }
		public IOException(string message, Java.Lang.Throwable cause) : base(message, cause) { }
	}
}
