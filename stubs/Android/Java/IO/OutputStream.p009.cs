// Stand-in for Android's SDK (stubs/Android, see the README): java.io.OutputStream.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register("java/io/OutputStream", DoNotGenerateAcw = true)]
	public abstract partial class OutputStream : Java.Lang.Object
	{
		public OutputStream() { }
		protected OutputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
