// Stand-in for Android's SDK (stubs/Android, see the README): android.content.ClipboardManager,
// the device's one clipboard.
using Android.Runtime;

namespace Android.Content
{
	[Register("android/content/ClipboardManager", DoNotGenerateAcw = true)]
	public partial class ClipboardManager : Java.Lang.Object
	{
		internal static readonly ClipboardManager Default = new ClipboardManager();

		public ClipData PrimaryClip { get; set; }
		public bool HasPrimaryClip => PrimaryClip != null;
	}
}
