// Stand-in for Android's SDK (stubs/Android, see the README): java.net.SocketImplFactory.
using Android.Runtime;

namespace Java.Net
{
	[Register("java/net/SocketImplFactory", "", "Java.Net.ISocketImplFactoryInvoker")]
	public partial interface ISocketImplFactory : IJavaObject, Java.Interop.IJavaPeerable
	{
	}
}
