// Stand-in for Android's SDK (stubs/Android, see the README): ProgressDialog's styles.
namespace Android.App
{
	public enum ProgressDialogStyle
	{
		Spinner = 0,
		Horizontal = 1,
	}
}
