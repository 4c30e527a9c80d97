// Stand-in for Android's SDK (stubs/Android, see the README): java.io.File.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register("java/io/File", DoNotGenerateAcw = true)]
	public partial class File : Java.Lang.Object
	{
		protected File(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
