// Stand-in for Android's SDK (stubs/Android, see the README): android.os.Parcelable.Creator (passed through by handle).
using Android.Runtime;

namespace Android.OS
{
	[Register("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
	public partial interface IParcelableCreator : IJavaObject
	{
	}
}
