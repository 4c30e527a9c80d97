// Stand-in for Android's SDK (stubs/Android, see the README): android.location.LocationManager.
// The device's GPS and network providers are switched on but have no fix yet, so no last known
// location exists and listeners wait.
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.Locations
{
	[Register("android/location/LocationManager", DoNotGenerateAcw = true)]
	public partial class LocationManager : Java.Lang.Object
	{
		public const string GpsProvider = "gps";
		public const string NetworkProvider = "network";

		internal static readonly LocationManager Default = new LocationManager();
		readonly List<ILocationListener> listeners = new List<ILocationListener>();

		LocationManager() { }

		public bool IsProviderEnabled(string provider) => provider == GpsProvider || provider == NetworkProvider;

		public Location GetLastKnownLocation(string provider) => null;

		public void RequestLocationUpdates(string provider, long minTime, float minDistance, ILocationListener listener, Looper looper)
		{
			lock (listeners) listeners.Add(listener);
		}

		public void RemoveUpdates(ILocationListener listener)
		{
			lock (listeners) listeners.Remove(listener);
		}
	}
}
