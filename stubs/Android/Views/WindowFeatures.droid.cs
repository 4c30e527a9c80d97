// Stand-in for Android's SDK (stubs/Android, see the README): window features.
namespace Android.Views
{
	public enum WindowFeatures
	{
		NoTitle = 1,
	}
}
