// Stand-in for Android's SDK (stubs/Android, see the README): android.graphics.Path, kept as its points.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Graphics
{
	[Register("android/graphics/Path", DoNotGenerateAcw = true)]
	public partial class Path : Java.Lang.Object
	{
		internal readonly List<(float X, float Y, bool Move)> points = new List<(float, float, bool)>();

		public void Reset() => points.Clear();
		public void MoveTo(float x, float y) => points.Add((x, y, true));
		public void LineTo(float x, float y) => points.Add((x, y, false));
		public bool IsEmpty => points.Count == 0;
	}
}
