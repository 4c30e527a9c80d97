// Stand-in for Android's SDK (stubs/Android, see the README): java.lang.reflect.AccessibleObject.
using System;
using Android.Runtime;

namespace Java.Lang.Reflect
{
	[Register("java/lang/reflect/AccessibleObject", DoNotGenerateAcw = true)]
	public partial class AccessibleObject : Java.Lang.Object
	{
		protected AccessibleObject(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
