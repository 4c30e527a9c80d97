// Stand-in for Android's SDK (stubs/Android, see the README): the configuration changes an activity handles.
using System;

namespace Android.Content.PM
{
	[Flags]
	public enum ConfigChanges
	{
		KeyboardHidden = 32,
		Orientation = 128,
		ScreenSize = 1024,
	}
}
