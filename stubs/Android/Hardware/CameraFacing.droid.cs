// Stand-in for Android's SDK (stubs/Android, see the README): which way a camera faces.
namespace Android.Hardware
{
	public enum CameraFacing
	{
		Back = 0,
		Front = 1,
	}
}
