// Stand-in for Android's SDK (stubs/Android, see the README): gravity.
using System;

namespace Android.Views
{
	[Flags]
	public enum GravityFlags
	{
		Left = 3,
		Right = 5,
		CenterVertical = 16,
		Center = 17,
		Start = 8388611,
		End = 8388613,
	}
}
