// Stand-in for Android's SDK (stubs/Android, see the README): java.lang.reflect.InvocationHandler.
using Android.Runtime;

namespace Java.Lang.Reflect
{
	[Register("java/lang/reflect/InvocationHandler", "", "Java.Lang.Reflect.IInvocationHandlerInvoker")]
	public partial interface IInvocationHandler : IJavaObject, Java.Interop.IJavaPeerable
	{
	}
}
