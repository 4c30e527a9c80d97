// Stand-in for Android's SDK (stubs/Android, see the README): the sensor types.
namespace Android.Hardware
{
	public enum SensorType
	{
		All = -1,
		Accelerometer = 1,
		MagneticField = 2,
		RotationVector = 11,
	}
}
