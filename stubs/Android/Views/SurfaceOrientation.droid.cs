// Stand-in for Android's SDK (stubs/Android, see the README): the display's rotations.
namespace Android.Views
{
	public enum SurfaceOrientation
	{
		Rotation0 = 0,
		Rotation90 = 1,
		Rotation180 = 2,
		Rotation270 = 3,
	}
}
