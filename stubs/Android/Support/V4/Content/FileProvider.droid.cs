// Stand-in for the Android support library (stubs/Android, see the README):
// android.support.v4.content.FileProvider; a file is shared as content://<authority>/<path>.
using Android.Content;
using Android.Runtime;

namespace Android.Support.V4.Content
{
	[Register("android/support/v4/content/FileProvider", DoNotGenerateAcw = true)]
	public partial class FileProvider : Java.Lang.Object
	{
		public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file) => Android.Net.Uri.Parse("content://" + authority + "/" + file.AbsolutePath.TrimStart('/'));
	}
}
