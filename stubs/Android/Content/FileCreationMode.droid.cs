// Stand-in for Android's SDK (stubs/Android, see the README): the modes of a context's files.
namespace Android.Content
{
	public enum FileCreationMode
	{
		Private = 0,
		Append = 32768,
	}
}
