// Stand-in for Android's SDK (stubs/Android, see the README): Intent's flags.
using System;

namespace Android.Content
{
	[Flags]
	public enum ActivityFlags
	{
		GrantReadUriPermission = 1,
		ClearTop = 67108864,
		NewTask = 268435456,
	}
}
