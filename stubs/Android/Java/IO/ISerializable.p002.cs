// Stand-in for Android's runtime (stubs/Android, see the README): java.io.Serializable, a marker interface.
using Android.Runtime;

namespace Java.IO
{
	[Register("java/io/Serializable", "", "Java.IO.ISerializableInvoker")]
	public partial interface ISerializable : IJavaObject
	{
	}
}
