// Stand-in for Android's SDK (stubs/Android, see the README): PackageManager's info flags.
using System;

namespace Android.Content.PM
{
	[Flags]
	public enum PackageInfoFlags
	{
		Activities = 1,
		Permissions = 4096,
	}
}
