// Stand-in for Android's SDK (stubs/Android, see the README): the activity result codes.
namespace Android.App
{
	public enum Result
	{
		Canceled = 0,
		FirstUser = 1,
		Ok = -1,
	}
}
