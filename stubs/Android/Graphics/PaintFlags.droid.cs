// Stand-in for Android's SDK (stubs/Android, see the README): Paint's flags (an Android.Graphics enum that 005 needs, written here by the Android head's developer).
using System;

namespace Android.Graphics
{
	[Flags]
	public enum PaintFlags
	{
		AntiAlias = 1,
		FilterBitmap = 2,
		Dither = 4,
	}
}
