// Stand-in for Android's SDK (stubs/Android, see the README): android.content.DialogInterface.
using Android.Runtime;

namespace Android.Content
{
	[Register("android/content/DialogInterface", DoNotGenerateAcw = true)]
	public partial interface IDialogInterface : IJavaObject
	{
		void Cancel();
		void Dismiss();
	}
}
