// Stand-in for Android's SDK (stubs/Android, see the README): android.os.Bundle.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed partial class Bundle : Java.Lang.Object
	{
		public Bundle() { }
		public Bundle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
