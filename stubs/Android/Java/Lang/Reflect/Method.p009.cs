// Stand-in for Android's SDK (stubs/Android, see the README): java.lang.reflect.Method.
using System;
using Android.Runtime;

namespace Java.Lang.Reflect
{
	[Register("java/lang/reflect/Method", DoNotGenerateAcw = true)]
	public sealed partial class Method : Executable
	{
		internal Method(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
