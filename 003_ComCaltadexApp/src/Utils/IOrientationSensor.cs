using System;

namespace Com.Caltadex.App.Utils
{
    /// <summary>
    /// The device's orientation sensor, reached through OrientationSensorUtils: from Start to Stop
    /// it hands each reading's quaternion (x, y, z, w) to the handler.
    /// </summary>
    public interface IOrientationSensor
    {
        void Start(Action<float, float, float, float> handler);

        void Stop();
    }
}
