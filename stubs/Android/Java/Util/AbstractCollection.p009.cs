// Stand-in for Android's SDK (stubs/Android, see the README): java.util.AbstractCollection.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register("java/util/AbstractCollection", DoNotGenerateAcw = true)]
	public abstract partial class AbstractCollection : Java.Lang.Object
	{
		protected AbstractCollection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
