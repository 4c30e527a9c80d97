// Stand-in for Android's SDK (stubs/Android, see the README): android.util.AttributeSet, the
// attributes a layout gives a view it inflates.
using Android.Runtime;

namespace Android.Util
{
	[Register("android/util/AttributeSet", DoNotGenerateAcw = true)]
	public partial interface IAttributeSet : IJavaObject
	{
		int AttributeCount { get; }
		string GetAttributeName(int index);
		string GetAttributeValue(int index);
	}
}
