// Stand-in for Android's SDK (stubs/Android, see the README): a motion event's actions.
using System;

namespace Android.Views
{
	[Flags]
	public enum MotionEventActions
	{
		Down = 0,
		Up = 1,
		Move = 2,
		Cancel = 3,
	}
}
