// Stand-in for Android's SDK (stubs/Android, see the README): android.graphics.Typeface.
using Android.Runtime;

namespace Android.Graphics
{
	[Register("android/graphics/Typeface", DoNotGenerateAcw = true)]
	public partial class Typeface : Java.Lang.Object
	{
		Typeface(string family, TypefaceStyle style) { Family = family; Style = style; }

		internal string Family { get; }
		public TypefaceStyle Style { get; }

		public static Typeface Default { get; } = new Typeface("sans-serif", TypefaceStyle.Normal);
		public static Typeface SansSerif { get; } = new Typeface("sans-serif", TypefaceStyle.Normal);

		public static Typeface Create(Typeface family, [GeneratedEnum] TypefaceStyle style) => new Typeface((family ?? Default).Family, style);
	}
}
