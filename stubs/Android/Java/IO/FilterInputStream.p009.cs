// Stand-in for Android's SDK (stubs/Android, see the README): java.io.FilterInputStream.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.IO
{
	[Register("java/io/FilterInputStream", DoNotGenerateAcw = true)]
	public partial class FilterInputStream : InputStream
	{
		static readonly JniPeerMembers members = new XAPeerMembers("java/io/FilterInputStream", typeof(FilterInputStream));

		protected FilterInputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		[Register("read", "()I", "GetReadHandler")]
		public override unsafe int Read() => members.InstanceMethods.InvokeVirtualInt32Method("read.()I", this, null);
	}
}
