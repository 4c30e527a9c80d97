// Stand-in for Android's SDK (stubs/Android, see the README): android.app.ProgressDialog.
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	[Register("android/app/ProgressDialog", DoNotGenerateAcw = true)]
	public partial class ProgressDialog : AlertDialog
	{
		public ProgressDialog(Context context) : base(context) { }

		public int Max { get; set; } = 100;
		public int Progress { get; set; }

		public void SetProgressNumberFormat(string format) { }
		public void SetProgressStyle([GeneratedEnum] ProgressDialogStyle style) { }
	}
}
