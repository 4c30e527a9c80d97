using Android.Content;
using Android.Locations;
using Android.OS;
using System;

namespace Com.Caltadex.App.Utils.Droid
{
    /// <summary>
    /// Gets one location fix, from GPS or the network, whichever comes first, and hands it to
    /// onLocation; the listening stops with it.
    /// </summary>
    public class BDLocationHelper
    {
        public Action<Location> onLocation;

        public void GetLocation(Context context)
        {
            if (context.CheckCallingOrSelfPermission("android.permission.ACCESS_FINE_LOCATION") != Android.Content.PM.Permission.Granted)
            {
                return;
            }
            LocationManager locationManager = (LocationManager)context.GetSystemService(Context.LocationService);
            var listener = new OneFixListener(this, locationManager);
            foreach (var provider in new[] { LocationManager.GpsProvider, LocationManager.NetworkProvider })
            {
                if (locationManager.IsProviderEnabled(provider))
                {
                    locationManager.RequestLocationUpdates(provider, 1000, 0, listener, Looper.MainLooper);
                }
            }
        }

        private class OneFixListener : Java.Lang.Object, ILocationListener
        {
            private readonly BDLocationHelper helper;
            private readonly LocationManager locationManager;
            private bool done;

            public OneFixListener(BDLocationHelper helper, LocationManager locationManager)
            {
                this.helper = helper;
                this.locationManager = locationManager;
            }

            public void OnLocationChanged(Location location)
            {
                if (done)
                {
                    return;
                }
                done = true;
                locationManager.RemoveUpdates(this);
                helper.onLocation?.Invoke(location);
            }

            public void OnProviderDisabled(string provider)
            {
            }

            public void OnProviderEnabled(string provider)
            {
            }

            public void OnStatusChanged(string provider, [Android.Runtime.GeneratedEnum] Availability status, Bundle extras)
            {
            }
        }
    }
}
