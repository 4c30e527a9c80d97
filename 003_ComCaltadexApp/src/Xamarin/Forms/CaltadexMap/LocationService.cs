using System;

namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>
    /// The map's location service: while started, it hands on the fixes (or failures) that the
    /// platform's locator reports to it.
    /// </summary>
    public class LocationService : ILocationService
    {
        public event EventHandler<LocationUpdatedEventArgs> LocationUpdated;

        public event EventHandler<LocationFailedEventArgs> Failed;

        public bool IsStarted { get; private set; }

        public void Start() => IsStarted = true;

        public void Stop() => IsStarted = false;

        public void SendLocationUpdated(LocationUpdatedEventArgs fix)
        {
            if (IsStarted) { LocationUpdated?.Invoke(this, fix); }
        }

        public void SendFailed(string code)
        {
            if (IsStarted) { Failed?.Invoke(this, new LocationFailedEventArgs(code)); }
        }
    }
}
