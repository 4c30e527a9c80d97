// Stand-in for Android's SDK (stubs/Android, see the README): the modes of a measure spec.
namespace Android.Views
{
	public enum MeasureSpecMode
	{
		Unspecified = 0,
		Exactly = 1073741824,
		AtMost = -2147483648,
	}
}
