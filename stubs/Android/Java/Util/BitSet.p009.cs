// Stand-in for Android's SDK (stubs/Android, see the README): java.util.BitSet.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register("java/util/BitSet", DoNotGenerateAcw = true)]
	public partial class BitSet : Java.Lang.Object, Java.Lang.ICloneable
	{
		protected BitSet(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
