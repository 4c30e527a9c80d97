// Stand-in for Android's SDK (stubs/Android, see the README): java.io.FilterOutputStream.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register("java/io/FilterOutputStream", DoNotGenerateAcw = true)]
	public partial class FilterOutputStream : OutputStream
	{
		protected FilterOutputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
