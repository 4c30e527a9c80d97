// Stand-in for Android's SDK (stubs/Android, see the README): android.content.SharedPreferences.Editor.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Content
{
	[Register("android/content/SharedPreferences$Editor", DoNotGenerateAcw = true)]
	public partial interface ISharedPreferencesEditor : IJavaObject
	{
		void Apply();
		bool Commit();
		ISharedPreferencesEditor PutString(string key, string value);
		ISharedPreferencesEditor Remove(string key);
	}
}
