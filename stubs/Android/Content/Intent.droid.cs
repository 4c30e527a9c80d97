// Stand-in for Android's SDK (stubs/Android, see the README): android.content.Intent. An
// explicit intent names the activity class to start; extras are kept by name.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
	[Register("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object
	{
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionMain = "android.intent.action.MAIN";

		readonly Dictionary<string, object> extras = new Dictionary<string, object>();

		public Intent() { }
		public Intent(string action) { Action = action; }
		public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
		public Intent(Context packageContext, Type type) { ComponentType = type; }

		public string Action { get; set; }
		public ActivityFlags Flags { get; private set; }
		public Android.Net.Uri Data { get; private set; }
		public string Type { get; private set; }

		/// <summary>The activity class an explicit intent names.</summary>
		internal Type ComponentType { get; }

		public Intent PutExtra(string name, string value) { extras[name] = value; return this; }
		public string GetStringExtra(string name) => extras.TryGetValue(name, out var v) ? v as string : null;
		public string GetCharSequenceExtra(string name) => GetStringExtra(name);
		public Intent SetFlags([GeneratedEnum] ActivityFlags flags) { Flags = flags; return this; }
		public Intent AddFlags([GeneratedEnum] ActivityFlags flags) { Flags |= flags; return this; }
		public Intent SetDataAndType(Android.Net.Uri data, string type) { Data = data; Type = type; return this; }

		public override string ToString() => "Intent { " + (Action ?? ComponentType?.FullName) + (Data != null ? " " + Data : "") + " }";
	}
}
