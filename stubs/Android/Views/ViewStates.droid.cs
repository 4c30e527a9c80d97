// Stand-in for Android's SDK (stubs/Android, see the README): a view's visibility.
namespace Android.Views
{
	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}
}
