// Stand-in for Android's SDK (stubs/Android, see the README): an activity's launch mode.
namespace Android.Content.PM
{
	public enum LaunchMode
	{
		Multiple = 0,
		SingleTop = 1,
		SingleTask = 2,
		SingleInstance = 3,
	}
}
