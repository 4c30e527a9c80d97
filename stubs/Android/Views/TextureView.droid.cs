// Stand-in for Android's SDK (stubs/Android, see the README): android.view.TextureView, a
// camera preview's target.
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	[Register("android/view/TextureView", DoNotGenerateAcw = true)]
	public partial class TextureView : View
	{
		public TextureView(Context context) : base(context) { }
		public TextureView(Context context, IAttributeSet attrs) : base(context, attrs) { }

		public SurfaceTexture SurfaceTexture { get; } = new SurfaceTexture(0);
	}
}
