// Stand-in for Android's SDK (stubs/Android, see the README): the meta key states of an input event.
using System;

namespace Android.Views
{
	[Flags]
	public enum MetaKeyStates
	{
		None = 0,
		ShiftOn = 1,
		AltOn = 2,
	}
}
