// Stand-in for Android's SDK (stubs/Android, see the README): android.graphics.BitmapFactory.
// It reads a PNG's or JPEG's size from its header (InSampleSize divides it); anything else does
// not decode (null), as on a device.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Graphics
{
	[Register("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
	public partial class BitmapFactory : Java.Lang.Object
	{
		public static Bitmap DecodeFile(string pathName) => File.Exists(pathName) ? Decode(File.ReadAllBytes(pathName), null) : null;

		public static Bitmap DecodeStream(Stream @is, Rect outPadding, Options opts)
		{
			var ms = new MemoryStream();
			@is.CopyTo(ms);
			return Decode(ms.ToArray(), opts);
		}

		public static Bitmap DecodeByteArray(byte[] data, int offset, int length) => Decode(new ReadOnlySpan<byte>(data, offset, length).ToArray(), null);

		static Bitmap Decode(byte[] data, Options opts)
		{
			if (!Size(data, out int w, out int h))
				return null;
			int sample = Math.Max(1, opts?.InSampleSize ?? 1);
			var bitmap = new Bitmap(Math.Max(1, w / sample), Math.Max(1, h / sample), Bitmap.Config.Argb8888);
			if (sample == 1)
				bitmap.encoded = data;
			return bitmap;
		}

		static bool Size(byte[] d, out int w, out int h)
		{
			w = h = 0;
			if (d.Length > 24 && d[0] == 0x89 && d[1] == 'P' && d[2] == 'N' && d[3] == 'G')
			{
				w = d[16] << 24 | d[17] << 16 | d[18] << 8 | d[19];
				h = d[20] << 24 | d[21] << 16 | d[22] << 8 | d[23];
				return w > 0 && h > 0;
			}
			if (d.Length < 4 || d[0] != 0xFF || d[1] != 0xD8)
				return false;
			for (int i = 2; i + 9 < d.Length;)
			{
				if (d[i] != 0xFF) { i++; continue; }
				int marker = d[i + 1];
				int len = d[i + 2] << 8 | d[i + 3];
				if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
				{
					h = d[i + 5] << 8 | d[i + 6];
					w = d[i + 7] << 8 | d[i + 8];
					return w > 0 && h > 0;
				}
				i += 2 + len;
			}
			return false;
		}

		[Register("android/graphics/BitmapFactory$Options", DoNotGenerateAcw = true)]
		public partial class Options : Java.Lang.Object
		{
			public int InSampleSize { get; set; }
		}
	}
}
