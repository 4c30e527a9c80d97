// Stand-in for Android's SDK (stubs/Android, see the README): the members of
// android.graphics.Bitmap that the app uses. A plain stand-in of the graphics engine: a bitmap
// has a size and, when it was decoded and left as it was, the encoded image it came from, which
// Compress writes back; pixels are not kept.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Graphics
{
	public sealed partial class Bitmap : Java.Lang.Object
	{
		internal byte[] encoded;

		internal Bitmap(int width, int height, Config config)
		{
			Width = width;
			Height = height;
			BitmapConfig = config;
		}

		public int Width { get; }
		public int Height { get; }
		public Config BitmapConfig { get; }
		public bool IsRecycled { get; private set; }
		public bool IsMutable { get; internal set; }

		public void Recycle()
		{
			IsRecycled = true;
			encoded = null;
		}

		public bool Compress(CompressFormat format, int quality, Stream stream)
		{
			if (IsRecycled)
				throw new Java.Lang.IllegalStateException("Can't compress a recycled bitmap");
			if (encoded == null)
				return false;
			stream.Write(encoded, 0, encoded.Length);
			return true;
		}

		public Bitmap Copy(Config config, bool isMutable)
		{
			return new Bitmap(Width, Height, config) { IsMutable = isMutable, encoded = encoded };
		}

		public static Bitmap CreateBitmap(int width, int height, Config config)
		{
			if (width <= 0 || height <= 0)
				throw new Java.Lang.IllegalArgumentException("width and height must be > 0");
			return new Bitmap(width, height, config) { IsMutable = true };
		}

		public static Bitmap CreateBitmap(int[] colors, int width, int height, Config config)
		{
			if (colors.Length < width * height)
				throw new Java.Lang.IllegalArgumentException("colors is too short");
			return CreateBitmap(width, height, config);
		}

		public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter)
		{
			if (src.Width == dstWidth && src.Height == dstHeight)
				return src;
			return new Bitmap(dstWidth, dstHeight, src.BitmapConfig) { IsMutable = true };
		}

		[Register("android/graphics/Bitmap$CompressFormat", DoNotGenerateAcw = true)]
		public sealed partial class CompressFormat : Java.Lang.Object
		{
			CompressFormat() { }
			public static CompressFormat Jpeg { get; } = new CompressFormat();
			public static CompressFormat Png { get; } = new CompressFormat();
		}

		[Register("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed partial class Config : Java.Lang.Object
		{
			Config() { }
			public static Config Argb8888 { get; } = new Config();
			public static Config Rgb565 { get; } = new Config();
		}
	}
}
