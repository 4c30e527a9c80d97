// Stand-in for Android's SDK (stubs/Android, see the README): android.hardware.SensorManager;
// the device has an accelerometer, a magnetometer (compass) and a rotation vector sensor. The
// device lies flat, turned about its vertical axis by its heading: the degrees in the file
// `heading` of the device's data folder (0 while there is none). A listener of the rotation
// vector gets that rotation as it is registered.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Android.OS;
using Android.Runtime;

namespace Android.Hardware
{
	[Register("android/hardware/SensorManager", DoNotGenerateAcw = true)]
	public abstract partial class SensorManager : Java.Lang.Object
	{
		internal static readonly SensorManager Default = new DeviceSensors();
		readonly List<Sensor> sensors = new List<Sensor> { new Sensor(SensorType.Accelerometer), new Sensor(SensorType.MagneticField), new Sensor(SensorType.RotationVector) };
		readonly List<ISensorEventListener> listeners = new List<ISensorEventListener>();

		public IList<Sensor> GetSensorList([GeneratedEnum] SensorType type) => sensors.Where(s => type == SensorType.All || s.Type == type).ToList();

		public Sensor GetDefaultSensor([GeneratedEnum] SensorType type) => sensors.FirstOrDefault(s => s.Type == type);

		public bool RegisterListener(ISensorEventListener listener, Sensor sensor, [GeneratedEnum] SensorDelay samplingPeriodUs)
		{
			if (sensor?.Type != SensorType.RotationVector)
				return false;
			lock (listeners) listeners.Add(listener);
			var file = Path.Combine(Android.App.Application.DataFolder, "heading");
			double half = (File.Exists(file) ? double.Parse(File.ReadAllText(file), CultureInfo.InvariantCulture) : 0) * Math.PI / 360;
			// The rotation vector of the heading, a turn clockwise seen from above (-h about the z axis, which
			// points up), whose azimuth is h: (0, 0, -sin(h/2)), and its scalar cos(h/2).
			var reading = new SensorEvent(new[] { 0f, 0f, (float)-Math.Sin(half), (float)Math.Cos(half) });
			Looper.MainLooper.Post(() =>
			{
				bool registered;
				lock (listeners) registered = listeners.Contains(listener);
				if (registered)
					listener.OnSensorChanged(reading);
			});
			return true;
		}

		public void UnregisterListener(ISensorEventListener listener)
		{
			lock (listeners) listeners.Remove(listener);
		}

		sealed class DeviceSensors : SensorManager { }
	}
}
