using System;
using Xamarin.Forms;

namespace Com.Caltadex.App.Utils
{
    /// <summary>
    /// The device's orientation sensor (the platform's IOrientationSensor) for the map's compass: a
    /// handler turns it on and is handed each reading's quaternion (x, y, z, w); null turns it off.
    /// </summary>
    public class OrientationSensorUtils
    {
        private static readonly OrientationSensorUtils instance = new OrientationSensorUtils();
        private Action<float, float, float, float> valueChanged;

        private static IOrientationSensor Platform => DependencyService.Get<IOrientationSensor>();

        public static OrientationSensorUtils GetInstance()
        {
            return instance;
        }

        public void ToggleOrientationSensor(Action<float, float, float, float> handler)
        {
            if (valueChanged == null && handler != null)
            {
                Platform.Start(ReadingChanged);
            }
            else if (valueChanged != null && handler == null)
            {
                Platform.Stop();
            }
            valueChanged = handler;
        }

        private void ReadingChanged(float x, float y, float z, float w)
        {
            valueChanged?.Invoke(x, y, z, w);
        }
    }
}
