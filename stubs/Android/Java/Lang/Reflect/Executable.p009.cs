// Stand-in for Android's SDK (stubs/Android, see the README): java.lang.reflect.Executable.
using System;
using Android.Runtime;

namespace Java.Lang.Reflect
{
	[Register("java/lang/reflect/Executable", DoNotGenerateAcw = true)]
	public abstract partial class Executable : AccessibleObject
	{
		protected Executable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
