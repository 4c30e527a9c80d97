// Stand-in for ZXing.Net.Mobile.Forms (stubs/ZXingMobile, see the README): writes a BitMatrix as
// a black-and-white greyscale PNG.
using System.IO;
using System.IO.Compression;
using System.Text;
using ZXing.Common;

namespace ZXing.Net.Mobile.Forms
{
    internal static class PngEncoder
    {
        static readonly uint[] crcTable = MakeCrcTable();

        public static byte[] Encode(BitMatrix matrix)
        {
            var pixels = new MemoryStream();
            using (var zlib = new ZLibStream(pixels, CompressionLevel.Optimal, true))
            {
                for (int y = 0; y < matrix.Height; y++)
                {
                    zlib.WriteByte(0);
                    for (int x = 0; x < matrix.Width; x++)
                        zlib.WriteByte(matrix[x, y] ? (byte)0 : (byte)255);
                }
            }
            var png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
            var header = new MemoryStream();
            WriteInt(header, matrix.Width);
            WriteInt(header, matrix.Height);
            header.Write(new byte[] { 8, 0, 0, 0, 0 });
            Chunk(png, "IHDR", header.ToArray());
            Chunk(png, "IDAT", pixels.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static void Chunk(Stream png, string type, byte[] data)
        {
            WriteInt(png, data.Length);
            byte[] typeBytes = Encoding.ASCII.GetBytes(type);
            png.Write(typeBytes);
            png.Write(data);
            uint crc = 0xFFFFFFFF;
            foreach (byte b in typeBytes) crc = crcTable[(crc ^ b) & 0xFF] ^ (crc >> 8);
            foreach (byte b in data) crc = crcTable[(crc ^ b) & 0xFF] ^ (crc >> 8);
            WriteInt(png, (int)(crc ^ 0xFFFFFFFF));
        }

        static void WriteInt(Stream s, int value)
        {
            s.WriteByte((byte)(value >> 24));
            s.WriteByte((byte)(value >> 16));
            s.WriteByte((byte)(value >> 8));
            s.WriteByte((byte)value);
        }

        static uint[] MakeCrcTable()
        {
            var table = new uint[256];
            for (uint n = 0; n < 256; n++)
            {
                uint c = n;
                for (int k = 0; k < 8; k++)
                    c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
                table[n] = c;
            }
            return table;
        }
    }
}
