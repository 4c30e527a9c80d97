// Stand-in for Android's SDK (stubs/Android, see the README): a location provider's status.
namespace Android.Locations
{
	public enum Availability
	{
		OutOfService = 0,
		TemporarilyUnavailable = 1,
		Available = 2,
	}
}
