using System;
using Xamarin.Essentials;

namespace Com.Caltadex.App.Utils
{
    /// <summary>
    /// The device's orientation sensor (Xamarin.Essentials) for the map's compass: a handler turns it
    /// on and is handed each reading's quaternion (x, y, z, w); null turns it off.
    /// </summary>
    public class OrientationSensorUtils
    {
        private static readonly OrientationSensorUtils instance = new OrientationSensorUtils();
        private Action<float, float, float, float> valueChanged;

        public static OrientationSensorUtils GetInstance()
        {
            return instance;
        }

        public void ToggleOrientationSensor(Action<float, float, float, float> handler)
        {
            if (valueChanged == null && handler != null)
            {
                OrientationSensor.ReadingChanged += ReadingChanged;
                if (!OrientationSensor.IsMonitoring)
                {
                    OrientationSensor.Start(SensorSpeed.UI);
                }
            }
            else if (valueChanged != null && handler == null)
            {
                OrientationSensor.ReadingChanged -= ReadingChanged;
                if (OrientationSensor.IsMonitoring)
                {
                    OrientationSensor.Stop();
                }
            }
            valueChanged = handler;
        }

        private void ReadingChanged(object sender, OrientationSensorChangedEventArgs e)
        {
            var q = e.Reading.Orientation;
            valueChanged?.Invoke(q.X, q.Y, q.Z, q.W);
        }
    }
}
