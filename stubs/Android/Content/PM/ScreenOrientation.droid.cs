// Stand-in for Android's SDK (stubs/Android, see the README): an activity's screen orientation.
namespace Android.Content.PM
{
	public enum ScreenOrientation
	{
		Unspecified = -1,
		Landscape = 0,
		Portrait = 1,
	}
}
