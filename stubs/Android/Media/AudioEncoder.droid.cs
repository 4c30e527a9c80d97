// Stand-in for Android's SDK (stubs/Android, see the README): MediaRecorder's audio encoders.
namespace Android.Media
{
	public enum AudioEncoder
	{
		Default = 0,
		AmrNb = 1,
		Aac = 3,
	}
}
