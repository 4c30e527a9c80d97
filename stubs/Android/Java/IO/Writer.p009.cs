// Stand-in for Android's SDK (stubs/Android, see the README): java.io.Writer.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register("java/io/Writer", DoNotGenerateAcw = true)]
	public abstract partial class Writer : Java.Lang.Object
	{
		protected Writer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
