// Stand-in for Android's SDK (stubs/Android, see the README): android.widget.ImageView.
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register("android/widget/ImageView", DoNotGenerateAcw = true)]
	public partial class ImageView : View
	{
		public ImageView(Context context) : base(context) { }
		public ImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
		protected ImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public int ImageResource { get; private set; }
		public Bitmap ImageBitmap { get; private set; }

		public virtual void SetImageResource(int resId) { ImageResource = resId; ImageBitmap = null; }
		public virtual void SetImageBitmap(Bitmap bm) { ImageBitmap = bm; ImageResource = 0; }
		public void SetScaleType(ScaleType scaleType) { }

		[Register("android/widget/ImageView$ScaleType", DoNotGenerateAcw = true)]
		public sealed partial class ScaleType : Java.Lang.Object
		{
			ScaleType() { }
			public static ScaleType CenterInside { get; } = new ScaleType();
			public static ScaleType FitXy { get; } = new ScaleType();
		}
	}
}
