using System;
using Android.App;
using Android.Content;
using Android.Hardware;

namespace Com.Caltadex.App.Utils.Droid
{
    /// <summary>
    /// The orientation sensor on Android: the rotation vector sensor's readings (x, y, z and the
    /// scalar w of the device's rotation), as the compass takes them.
    /// </summary>
    public class OrientationSensorForAndroid : Java.Lang.Object, IOrientationSensor, ISensorEventListener
    {
        private Action<float, float, float, float> handler;

        private static SensorManager Manager => (SensorManager)Application.Context.GetSystemService(Context.SensorService);

        public void Start(Action<float, float, float, float> handler)
        {
            this.handler = handler;
            Manager.RegisterListener(this, Manager.GetDefaultSensor(SensorType.RotationVector), SensorDelay.Ui);
        }

        public void Stop()
        {
            Manager.UnregisterListener(this);
            handler = null;
        }

        public void OnSensorChanged(SensorEvent e)
        {
            handler?.Invoke(e.Values[0], e.Values[1], e.Values[2], e.Values[3]);
        }
    }
}
