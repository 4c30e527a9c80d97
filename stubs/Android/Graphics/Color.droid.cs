// Stand-in for Android's SDK (stubs/Android, see the README): Android.Graphics.Color, an ARGB colour.
namespace Android.Graphics
{
	public partial struct Color
	{
		readonly int argb;

		public Color(int argb) { this.argb = argb; }
		public Color(byte r, byte g, byte b) : this(r, g, b, 255) { }
		public Color(byte r, byte g, byte b, byte a) { argb = a << 24 | r << 16 | g << 8 | b; }

		public byte A => (byte)(argb >> 24);
		public byte R => (byte)(argb >> 16);
		public byte G => (byte)(argb >> 8);
		public byte B => (byte)argb;

		public int ToArgb() => argb;

		public static Color Black => new Color(unchecked((int)0xFF000000));
		public static Color White => new Color(unchecked((int)0xFFFFFFFF));
		public static Color Green => new Color(unchecked((int)0xFF00FF00));
		public static Color Red => new Color(unchecked((int)0xFFFF0000));
		public static Color Yellow => new Color(unchecked((int)0xFFFFFF00));
		public static Color Transparent => new Color(0);

		public static explicit operator int(Color color) => color.argb;

		public override string ToString() => "Color [A=" + A + ", R=" + R + ", G=" + G + ", B=" + B + "]";
	}
}
