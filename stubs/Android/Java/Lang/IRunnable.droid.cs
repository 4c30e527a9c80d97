// Stand-in for Android's runtime (stubs/Android, see the README): the member of java.lang.Runnable.
namespace Java.Lang
{
	public partial interface IRunnable
	{
		void Run();
	}
}
