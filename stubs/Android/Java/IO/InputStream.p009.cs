// Stand-in for Android's SDK (stubs/Android, see the README): java.io.InputStream.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register("java/io/InputStream", DoNotGenerateAcw = true)]
	public abstract partial class InputStream : Java.Lang.Object
	{
		protected InputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		[Register("read", "()I", "GetReadHandler")]
		public abstract int Read();
	}
}
