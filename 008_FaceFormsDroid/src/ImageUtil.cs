using Android.Graphics;

namespace Face.Forms.Droid
{
    public static class ImageUtil
    {
        /// <summary>
        /// The NV21 preview frame as a bitmap as the user saw it: turned by the display rotation
        /// and, for the front camera (id 1), mirrored.
        /// </summary>
        public static Bitmap PreviewToBitmap(byte[] nv21, int width, int height, int rotation, int cameraId)
        {
            bool turned = rotation % 180 != 0;
            int outWidth = turned ? height : width, outHeight = turned ? width : height;
            var argb = new int[width * height];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    int Y = nv21[y * width + x] & 0xff;
                    int uv = width * height + (y >> 1) * width + (x & ~1);
                    int V = (nv21[uv] & 0xff) - 128, U = (nv21[uv + 1] & 0xff) - 128;
                    int r = Clamp(Y + 1.402 * V), g = Clamp(Y - 0.344 * U - 0.714 * V), b = Clamp(Y + 1.772 * U);
                    int ox, oy;
                    switch (rotation)
                    {
                        case 90: ox = height - 1 - y; oy = x; break;
                        case 180: ox = width - 1 - x; oy = height - 1 - y; break;
                        case 270: ox = y; oy = width - 1 - x; break;
                        default: ox = x; oy = y; break;
                    }
                    if (cameraId == 1)
                    {
                        ox = outWidth - 1 - ox;
                    }
                    argb[oy * outWidth + ox] = unchecked((int)0xff000000) | r << 16 | g << 8 | b;
                }
            }
            return Bitmap.CreateBitmap(argb, outWidth, outHeight, Bitmap.Config.Argb8888);
        }

        private static int Clamp(double v)
        {
            return v < 0 ? 0 : v > 255 ? 255 : (int)v;
        }
    }
}
