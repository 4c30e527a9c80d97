// Stand-in for Android's SDK (stubs/Android, see the README): android.hardware.SensorEvent.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Hardware
{
	[Register("android/hardware/SensorEvent", DoNotGenerateAcw = true)]
	public partial class SensorEvent : Java.Lang.Object
	{
		internal SensorEvent(IList<float> values) { Values = values; }

		public IList<float> Values { get; }
	}
}
