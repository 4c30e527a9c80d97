using Android.Graphics;
using System;
using System.IO;

namespace Face.Forms.Droid
{
    public static class Base64Util
    {
        /// <summary>
        /// The bitmap as a JPEG (quality 100) in base64; null for no bitmap.
        /// </summary>
        public static string Encode(Bitmap bitmap)
        {
            if (bitmap == null)
            {
                return null;
            }
            using (var stream = new MemoryStream())
            {
                bitmap.Compress(Bitmap.CompressFormat.Jpeg, 100, stream);
                return Convert.ToBase64String(stream.ToArray());
            }
        }
    }
}
