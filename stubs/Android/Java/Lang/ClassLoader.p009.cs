// Stand-in for Android's SDK (stubs/Android, see the README): java.lang.ClassLoader.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/ClassLoader", DoNotGenerateAcw = true)]
	public abstract partial class ClassLoader : Object
	{
		protected ClassLoader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
