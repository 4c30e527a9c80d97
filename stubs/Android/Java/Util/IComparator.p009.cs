// Stand-in for Android's SDK (stubs/Android, see the README): java.util.Comparator.
using Android.Runtime;

namespace Java.Util
{
	[Register("java/util/Comparator", "", "Java.Util.IComparatorInvoker")]
	public partial interface IComparator : IJavaObject, Java.Interop.IJavaPeerable
	{
	}
}
