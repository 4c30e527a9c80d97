// Stand-in for Android's SDK (stubs/Android, see the README): android.graphics.Rect.
using System;
using Android.Runtime;

namespace Android.Graphics
{
	[Register("android/graphics/Rect", DoNotGenerateAcw = true)]
	public sealed partial class Rect : Java.Lang.Object
	{
		public Rect(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
