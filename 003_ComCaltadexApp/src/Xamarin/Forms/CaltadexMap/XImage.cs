using System;
using System.IO;

namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>A pin's image: its bytes, read once from a stream, for the renderer to draw.</summary>
    public class XImage
    {
        private XImage(byte[] data)
        {
            Data = data;
        }

        public byte[] Data { get; }

        public static XImage FromStream(Stream stream)
        {
            if (stream == null) { throw new ArgumentNullException(nameof(stream)); }
            using (stream)
            using (var buffer = new MemoryStream())
            {
                stream.CopyTo(buffer);
                return new XImage(buffer.ToArray());
            }
        }
    }
}
