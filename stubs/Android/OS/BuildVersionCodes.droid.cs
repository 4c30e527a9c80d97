// Stand-in for Android's SDK (stubs/Android, see the README): the API levels (an Android.OS enum
// that 005 needs, written here by the Android head's developer).
namespace Android.OS
{
	public enum BuildVersionCodes
	{
		JellyBean = 16,
		M = 23,
		N = 24,
		O = 26,
		P = 28,
	}
}
