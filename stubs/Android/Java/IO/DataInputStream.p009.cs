// Stand-in for Android's SDK (stubs/Android, see the README): java.io.DataInputStream.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register("java/io/DataInputStream", DoNotGenerateAcw = true)]
	public partial class DataInputStream : FilterInputStream
	{
		protected DataInputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
