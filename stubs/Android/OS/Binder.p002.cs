// Stand-in for Android's SDK (stubs/Android, see the README): android.os.Binder, the base of AIDL stubs.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register("android/os/Binder", DoNotGenerateAcw = true)]
	public partial class Binder : Java.Lang.Object, IBinder
	{
		public Binder() { }
		protected Binder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
