// Stand-in for Android's SDK (stubs/Android, see the README): android.text.Html. FromHtml turns
// markup into its text as Android does: tags go, entities are decoded, <br> breaks a line and a
// paragraph or block ends with a blank line; runs of white space become one space.
using System.Net;
using System.Text.RegularExpressions;
using Android.Runtime;

namespace Android.Text
{
	[Register("android/text/Html", DoNotGenerateAcw = true)]
	public partial class Html : Java.Lang.Object
	{
		public static ISpanned FromHtml(string source)
		{
			var text = Regex.Replace(source ?? "", @"<(head|style|script)\b.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
			text = Regex.Replace(text, @"\s+", " ");
			text = Regex.Replace(text, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
			text = Regex.Replace(text, @"</?(p|div|h[1-6]|ul|ol|li|blockquote)\b[^>]*>", "\n\n", RegexOptions.IgnoreCase);
			text = Regex.Replace(text, @"<[^>]*>", "");
			text = Regex.Replace(text, @"\n\n(\s*\n)+", "\n\n");
			return new SpannedString(WebUtility.HtmlDecode(text));
		}
	}
}
