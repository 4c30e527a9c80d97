// Stand-in for Android's SDK (stubs/Android, see the README): android.hardware.Sensor.
using Android.Runtime;

namespace Android.Hardware
{
	[Register("android/hardware/Sensor", DoNotGenerateAcw = true)]
	public sealed partial class Sensor : Java.Lang.Object
	{
		internal Sensor(SensorType type) { Type = type; }

		public SensorType Type { get; }
	}
}
