// Stand-in for Android's SDK (stubs/Android, see the README): java.net.SocketImpl.
using System;
using Android.Runtime;

namespace Java.Net
{
	[Register("java/net/SocketImpl", DoNotGenerateAcw = true)]
	public abstract partial class SocketImpl : Java.Lang.Object
	{
		protected SocketImpl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
