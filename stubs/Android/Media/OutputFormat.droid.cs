// Stand-in for Android's SDK (stubs/Android, see the README): MediaRecorder's output formats.
namespace Android.Media
{
	public enum OutputFormat
	{
		Default = 0,
		ThreeGpp = 1,
		Mpeg4 = 2,
		AacAdts = 6,
	}
}
