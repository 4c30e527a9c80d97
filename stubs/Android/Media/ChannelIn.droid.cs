// Stand-in for Android's SDK (stubs/Android, see the README): the input channel masks.
namespace Android.Media
{
	public enum ChannelIn
	{
		Default = 1,
		Mono = 16,
		Stereo = 12,
	}
}
