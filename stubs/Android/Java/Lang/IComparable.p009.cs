// Stand-in for Android's SDK (stubs/Android, see the README): java.lang.Comparable.
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Comparable", "", "Java.Lang.IComparableInvoker")]
	public partial interface IComparable : IJavaObject, Java.Interop.IJavaPeerable
	{
	}
}
