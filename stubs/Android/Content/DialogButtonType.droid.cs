// Stand-in for Android's SDK (stubs/Android, see the README): the dialog button ids.
namespace Android.Content
{
	public enum DialogButtonType
	{
		Negative = -2,
		Neutral = -3,
		Positive = -1,
	}
}
