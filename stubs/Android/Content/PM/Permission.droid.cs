// Stand-in for Android's SDK (stubs/Android, see the README): a permission check's result.
namespace Android.Content.PM
{
	public enum Permission
	{
		Denied = -1,
		Granted = 0,
	}
}
