// Stand-in for Android's runtime (stubs/Android, see the README): Android.Runtime.OutputStreamAdapter,
// the java.io.OutputStream that a binding hands Java in place of a .NET Stream.
using System;
using System.IO;

namespace Android.Runtime
{
	[Register("mono/android/runtime/OutputStreamAdapter", DoNotGenerateAcw = true)]
	public partial class OutputStreamAdapter : Java.IO.OutputStream
	{
		public OutputStreamAdapter(Stream stream) { BaseStream = stream; }

		public Stream BaseStream { get; }

		public static IntPtr ToLocalJniHandle(Stream value) => value == null ? IntPtr.Zero : new OutputStreamAdapter(value).Handle;
	}
}
