// Stand-in for Android's SDK (stubs/Android, see the README): java.lang.Cloneable.
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Cloneable", "", "Java.Lang.ICloneableInvoker")]
	public partial interface ICloneable : IJavaObject, Java.Interop.IJavaPeerable
	{
	}
}
