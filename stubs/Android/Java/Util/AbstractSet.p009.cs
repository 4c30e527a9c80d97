// Stand-in for Android's SDK (stubs/Android, see the README): java.util.AbstractSet.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register("java/util/AbstractSet", DoNotGenerateAcw = true)]
	public abstract partial class AbstractSet : AbstractCollection
	{
		protected AbstractSet(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
