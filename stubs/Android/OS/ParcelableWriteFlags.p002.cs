// Stand-in for Android's SDK (stubs/Android, see the README): the flags of Parcelable.writeToParcel.
namespace Android.OS
{
	[System.Flags]
	public enum ParcelableWriteFlags
	{
		None = 0,
		ReturnValue = 1,
		ElideDuplicates = 2,
	}
}
