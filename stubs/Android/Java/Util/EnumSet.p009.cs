// Stand-in for Android's SDK (stubs/Android, see the README): java.util.EnumSet.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register("java/util/EnumSet", DoNotGenerateAcw = true)]
	public abstract partial class EnumSet : AbstractSet, Java.Lang.ICloneable
	{
		protected EnumSet(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
