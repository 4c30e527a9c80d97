// Stand-in for Android's SDK (stubs/Android, see the README): the audio sample encodings.
namespace Android.Media
{
	public enum Encoding
	{
		Default = 1,
		Pcm16bit = 2,
		Pcm8bit = 3,
	}
}
