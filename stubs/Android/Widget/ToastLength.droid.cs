// Stand-in for Android's SDK (stubs/Android, see the README): a toast's lengths.
namespace Android.Widget
{
	public enum ToastLength
	{
		Short = 0,
		Long = 1,
	}
}
