// Stand-in for Android's SDK (stubs/Android, see the README): android.graphics.Bitmap.
using System;
using Android.Runtime;

namespace Android.Graphics
{
	[Register("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed partial class Bitmap : Java.Lang.Object
	{
		public Bitmap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
