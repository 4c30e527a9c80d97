using System;

namespace Xamarin.Forms.CaltadexMap
{
    public interface ILocationService
    {
        event EventHandler<LocationUpdatedEventArgs> LocationUpdated;

        event EventHandler<LocationFailedEventArgs> Failed;

        void Start();

        void Stop();
    }
}
