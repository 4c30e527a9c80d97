// Stand-in for Android's SDK (stubs/Android, see the README): AudioRecord's recording states.
namespace Android.Media
{
	public enum RecordState
	{
		Stopped = 1,
		Recording = 3,
	}
}
