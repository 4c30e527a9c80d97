// Stand-in for Android's SDK (stubs/Android, see the README): java.util.HashSet.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register("java/util/HashSet", DoNotGenerateAcw = true)]
	public partial class HashSet : AbstractSet, Java.Lang.ICloneable
	{
		protected HashSet(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
