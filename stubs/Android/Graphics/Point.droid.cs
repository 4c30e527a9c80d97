// Stand-in for Android's SDK (stubs/Android, see the README): the members of
// android.graphics.Point that the app uses.
namespace Android.Graphics
{
	public partial class Point : Java.Lang.Object
	{
		public Point() { }
		public Point(int x, int y) { X = x; Y = y; }

		public int X { get; set; }
		public int Y { get; set; }
	}
}
