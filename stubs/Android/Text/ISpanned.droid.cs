// Stand-in for Android's SDK (stubs/Android, see the README): android.text.Spanned.
using System.Net;
using System.Text.RegularExpressions;
using Android.Runtime;

namespace Android.Text
{
	[Register("android/text/Spanned", DoNotGenerateAcw = true)]
	public partial interface ISpanned : IJavaObject
	{
	}
}
