// Stand-in for Android's SDK (stubs/Android, see the README): java.io.PrintStream.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register("java/io/PrintStream", DoNotGenerateAcw = true)]
	public partial class PrintStream : FilterOutputStream
	{
		protected PrintStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
