// Stand-in for Android's SDK (stubs/Android, see the README): android.hardware.SensorManager;
// the device has an accelerometer and a magnetometer (compass).
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.Hardware
{
	[Register("android/hardware/SensorManager", DoNotGenerateAcw = true)]
	public abstract partial class SensorManager : Java.Lang.Object
	{
		internal static readonly SensorManager Default = new DeviceSensors();
		readonly List<Sensor> sensors = new List<Sensor> { new Sensor(SensorType.Accelerometer), new Sensor(SensorType.MagneticField) };

		public IList<Sensor> GetSensorList([GeneratedEnum] SensorType type) => sensors.Where(s => type == SensorType.All || s.Type == type).ToList();

		sealed class DeviceSensors : SensorManager { }
	}
}
