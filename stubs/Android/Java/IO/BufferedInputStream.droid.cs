// Stand-in for Android's runtime (stubs/Android, see the README): java.io.BufferedInputStream over a .NET stream.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register("java/io/BufferedInputStream", DoNotGenerateAcw = true)]
	public partial class BufferedInputStream : FilterInputStream
	{
		readonly System.IO.Stream input;

		public BufferedInputStream(System.IO.Stream @in) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle(JniStandIn.NewHandle(this), JniHandleOwnership.TransferLocalRef);
			input = @in;
		}

		public override int Read() => input.ReadByte();

		public int Read(byte[] b)
		{
			int n = input.Read(b, 0, b.Length);
			return n == 0 && b.Length > 0 ? -1 : n;
		}

		public void Close() => input.Dispose();
	}
}
