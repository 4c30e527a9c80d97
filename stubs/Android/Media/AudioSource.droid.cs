// Stand-in for Android's SDK (stubs/Android, see the README): the audio sources.
namespace Android.Media
{
	public enum AudioSource
	{
		Default = 0,
		Mic = 1,
	}
}
