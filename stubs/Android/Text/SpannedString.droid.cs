// Stand-in for Android's SDK (stubs/Android, see the README): android.text.SpannedString, text whose ToString is the text.
using System.Net;
using System.Text.RegularExpressions;
using Android.Runtime;

namespace Android.Text
{
	[Register("android/text/SpannedString", DoNotGenerateAcw = true)]
	public sealed partial class SpannedString : Java.Lang.Object, ISpanned
	{
		readonly string text;

		public SpannedString(string source) { text = source; }

		public override string ToString() => text;
	}
}
