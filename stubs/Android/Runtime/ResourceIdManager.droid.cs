// Stand-in for Android's runtime (stubs/Android, see the README): ResourceIdManager, called by
// every designer Resource class. On a device it copies the app's final ids into the libraries'
// Resource classes; here each Resource class already holds its final ids, so there is nothing to copy.
namespace Android.Runtime
{
	public static partial class ResourceIdManager
	{
		public static void UpdateIdValues() { }
	}
}
