// Stand-in for Android's SDK (stubs/Android, see the README): android.graphics.Canvas. A plain
// stand-in of the renderer: it keeps its save stack and translation and draws no pixels.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Graphics
{
	[Register("android/graphics/Canvas", DoNotGenerateAcw = true)]
	public partial class Canvas : Java.Lang.Object
	{
		readonly Stack<(float, float)> saved = new Stack<(float, float)>();
		float dx, dy;

		public Canvas() { }

		public Canvas(Bitmap bitmap)
		{
			if (bitmap.IsRecycled)
				throw new Java.Lang.RuntimeException("Canvas: trying to use a recycled bitmap");
			Width = bitmap.Width;
			Height = bitmap.Height;
		}

		public int Width { get; }
		public int Height { get; }

		public int Save() { saved.Push((dx, dy)); return saved.Count; }
		public void Restore() { if (saved.Count > 0) (dx, dy) = saved.Pop(); }
		public void Translate(float x, float y) { dx += x; dy += y; }

		public void DrawText(string text, float x, float y, Paint paint) { }
		public void DrawArc(RectF oval, float startAngle, float sweepAngle, bool useCenter, Paint paint) { }
		public void DrawLine(float startX, float startY, float stopX, float stopY, Paint paint) { }
		public void DrawRect(Rect r, Paint paint) { }
		public void DrawRoundRect(RectF rect, float rx, float ry, Paint paint) { }
		public void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint) { }
		public void DrawBitmap(Bitmap bitmap, Matrix matrix, Paint paint) { }
		public void DrawPath(Path path, Paint paint) { }
		public void DrawPaint(Paint paint) { }
		public void DrawColor(Color color) { }
	}
}
