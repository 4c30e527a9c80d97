// Stand-in for Android's runtime (stubs/Android, see the README): a JNI argument value.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
	[StructLayout(LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset(0)] bool z;
		[FieldOffset(0)] sbyte b;
		[FieldOffset(0)] char c;
		[FieldOffset(0)] short s;
		[FieldOffset(0)] int i;
		[FieldOffset(0)] long j;
		[FieldOffset(0)] float f;
		[FieldOffset(0)] double d;
		[FieldOffset(0)] IntPtr l;

		public static JValue Zero = new JValue(IntPtr.Zero);

		public JValue(bool value) : this() { z = value; }
		public JValue(sbyte value) : this() { b = value; }
		public JValue(char value) : this() { c = value; }
		public JValue(short value) : this() { s = value; }
		public JValue(int value) : this() { i = value; }
		public JValue(long value) : this() { j = value; }
		public JValue(float value) : this() { f = value; }
		public JValue(double value) : this() { d = value; }
		public JValue(IntPtr value) : this() { l = value; }
		public JValue(IJavaObject value) : this() { l = value == null ? IntPtr.Zero : value.Handle; }

		/// <summary>The value as the JNI type code says (I, J, Z, F, D, B, C, S; anything else is a handle).</summary>
		internal object As(char code)
		{
			switch (code)
			{
				case 'Z': return z;
				case 'B': return b;
				case 'C': return c;
				case 'S': return s;
				case 'I': return i;
				case 'J': return j;
				case 'F': return f;
				case 'D': return d;
				default: return l;
			}
		}
	}
}
