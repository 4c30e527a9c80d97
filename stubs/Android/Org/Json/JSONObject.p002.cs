// Stand-in for Android's SDK (stubs/Android, see the README): org.json.JSONObject (passed through by handle).
using Android.Runtime;

namespace Org.Json
{
	[Register("org/json/JSONObject", DoNotGenerateAcw = true)]
	public partial class JSONObject : Java.Lang.Object
	{
	}
}
