// Stand-in for Android's SDK (stubs/Android, see the README): java.lang.Class.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed partial class Class : Object
	{
		internal Class(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
