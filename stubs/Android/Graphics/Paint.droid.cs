// Stand-in for Android's SDK (stubs/Android, see the README): android.graphics.Paint. Text is
// measured with fixed metrics (each character 0.6 of the text size wide, ascent -0.93, descent
// 0.24), as a plain stand-in of the font engine.
using Android.Runtime;

namespace Android.Graphics
{
	[Register("android/graphics/Paint", DoNotGenerateAcw = true)]
	public partial class Paint : Java.Lang.Object
	{
		public Paint() { }
		public Paint([GeneratedEnum] PaintFlags flags) { AntiAlias = flags.HasFlag(PaintFlags.AntiAlias); Dither = flags.HasFlag(PaintFlags.Dither); }

		public Color Color { get; set; } = Color.Black;
		public float TextSize { get; set; } = 12;
		public bool FakeBoldText { get; set; }
		public bool AntiAlias { get; set; }
		public bool Dither { get; set; }
		public float StrokeWidth { get; set; }
		public Cap StrokeCap { get; set; } = Cap.Butt;
		public Join StrokeJoin { get; set; } = Join.Miter;
		public Style PaintStyle { get; private set; } = Style.Fill;
		public Typeface Typeface { get; private set; }
		public Xfermode Xfermode { get; private set; }

		public void SetStyle(Style style) => PaintStyle = style;
		public Typeface SetTypeface(Typeface typeface) => Typeface = typeface;
		public Xfermode SetXfermode(Xfermode xfermode) => Xfermode = xfermode;
		public float MeasureText(string text) => (text ?? "").Length * TextSize * 0.6f;
		public float Ascent() => -0.93f * TextSize;
		public float Descent() => 0.24f * TextSize;

		[Register("android/graphics/Paint$Style", DoNotGenerateAcw = true)]
		public sealed partial class Style : Java.Lang.Object
		{
			Style() { }
			public static Style Fill { get; } = new Style();
			public static Style Stroke { get; } = new Style();
			public static Style FillAndStroke { get; } = new Style();
		}

		[Register("android/graphics/Paint$Cap", DoNotGenerateAcw = true)]
		public sealed partial class Cap : Java.Lang.Object
		{
			Cap() { }
			public static Cap Butt { get; } = new Cap();
			public static Cap Round { get; } = new Cap();
			public static Cap Square { get; } = new Cap();
		}

		[Register("android/graphics/Paint$Join", DoNotGenerateAcw = true)]
		public sealed partial class Join : Java.Lang.Object
		{
			Join() { }
			public static Join Miter { get; } = new Join();
			public static Join Round { get; } = new Join();
			public static Join Bevel { get; } = new Join();
		}
	}
}
