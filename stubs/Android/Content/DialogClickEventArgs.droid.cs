// Stand-in for Android's SDK (stubs/Android, see the README): the arguments of a dialog button click.
using System;

namespace Android.Content
{
	public partial class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs(int which) { Which = which; }
		public int Which { get; }
	}
}
