// Stand-in for Android's SDK (stubs/Android, see the README): the sensors' sampling rates.
namespace Android.Hardware
{
	public enum SensorDelay
	{
		Fastest = 0,
		Game = 1,
		Ui = 2,
		Normal = 3,
	}
}
