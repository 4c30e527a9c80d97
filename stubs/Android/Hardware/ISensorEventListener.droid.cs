// Stand-in for Android's SDK (stubs/Android, see the README): android.hardware.SensorEventListener.
using Android.Runtime;

namespace Android.Hardware
{
	[Register("android/hardware/SensorEventListener", DoNotGenerateAcw = true)]
	public partial interface ISensorEventListener : IJavaObject
	{
		void OnSensorChanged(SensorEvent e);
	}
}
