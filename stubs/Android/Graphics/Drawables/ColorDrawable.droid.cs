// Stand-in for Android's SDK (stubs/Android, see the README): android.graphics.drawable.ColorDrawable.
using Android.Runtime;

namespace Android.Graphics.Drawables
{
	[Register("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
	public partial class ColorDrawable : Drawable
	{
		public ColorDrawable(Color color) { Color = color; }

		public Color Color { get; }
	}
}
