// Stand-in for Android's SDK (stubs/Android, see the README): java.net.InetAddress.
using System;
using Android.Runtime;

namespace Java.Net
{
	[Register("java/net/InetAddress", DoNotGenerateAcw = true)]
	public partial class InetAddress : Java.Lang.Object
	{
		protected InetAddress(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
