// Stand-in for Android's SDK (stubs/Android, see the README): java.io.PrintWriter.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register("java/io/PrintWriter", DoNotGenerateAcw = true)]
	public partial class PrintWriter : Writer
	{
		protected PrintWriter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
