// Stand-in for ZXing.Net.Mobile.Forms (stubs/ZXingMobile, see the README): reads a PNG picture
// (8 bits a sample: grey, grey and alpha, RGB or RGBA; not interlaced) into one grey byte a pixel,
// for the scanner's ZXing.Net reader.
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace ZXing.Net.Mobile.Forms
{
    internal static class PngDecoder
    {
        /// <summary>The grey pixels, row by row, or null when the file is no PNG of that kind.</summary>
        public static byte[] Decode(byte[] file, out int width, out int height)
        {
            width = height = 0;
            if (file.Length < 8 || file[0] != 137 || file[1] != 80 || file[2] != 78 || file[3] != 71)
                return null;
            int channels = 0;
            var data = new MemoryStream();
            for (int at = 8; at + 8 <= file.Length;)
            {
                int length = ReadInt(file, at);
                string type = Encoding.ASCII.GetString(file, at + 4, 4);
                if (type == "IHDR")
                {
                    width = ReadInt(file, at + 8);
                    height = ReadInt(file, at + 12);
                    int colorType = file[at + 17];
                    channels = colorType == 0 ? 1 : colorType == 2 ? 3 : colorType == 4 ? 2 : colorType == 6 ? 4 : 0;
                    if (file[at + 16] != 8 || file[at + 20] != 0)
                        channels = 0;
                }
                else if (type == "IDAT")
                    data.Write(file, at + 8, length);
                at += 12 + length;
            }
            if (channels == 0 || width <= 0 || height <= 0)
                return null;
            int stride = width * channels;
            var raw = new byte[(stride + 1) * height];
            data.Position = 0;
            using (var zlib = new ZLibStream(data, CompressionMode.Decompress))
            {
                int read = 0;
                for (int n; read < raw.Length && (n = zlib.Read(raw, read, raw.Length - read)) > 0;)
                    read += n;
            }
            var previous = new byte[stride];
            var row = new byte[stride];
            var grey = new byte[width * height];
            for (int y = 0; y < height; y++)
            {
                int filter = raw[y * (stride + 1)];
                for (int x = 0; x < stride; x++)
                {
                    int a = x >= channels ? row[x - channels] : 0, b = previous[x], c = x >= channels ? previous[x - channels] : 0;
                    int p = a + b - c, pa = Math.Abs(p - a), pb = Math.Abs(p - b), pc = Math.Abs(p - c);
                    int predictor = filter == 1 ? a : filter == 2 ? b : filter == 3 ? (a + b) / 2 : filter == 4 ? (pa <= pb && pa <= pc ? a : pb <= pc ? b : c) : 0;
                    row[x] = (byte)(raw[y * (stride + 1) + 1 + x] + predictor);
                }
                for (int x = 0; x < width; x++)
                {
                    int i = x * channels;
                    grey[y * width + x] = channels < 3 ? row[i] : (byte)((row[i] + 2 * row[i + 1] + row[i + 2]) / 4);
                }
                Array.Copy(row, previous, stride);
            }
            return grey;
        }

        static int ReadInt(byte[] b, int at)
        {
            return (b[at] << 24) | (b[at + 1] << 16) | (b[at + 2] << 8) | b[at + 3];
        }
    }
}
