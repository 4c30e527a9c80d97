// Stand-in for Android's SDK (stubs/Android, see the README): the members of
// android.location.Location that the app uses.
namespace Android.Locations
{
	public partial class Location : Java.Lang.Object
	{
		public Location(string provider) { Provider = provider; }

		public string Provider { get; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
	}
}
