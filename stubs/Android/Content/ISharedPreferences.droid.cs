// Stand-in for Android's SDK (stubs/Android, see the README): android.content.SharedPreferences,
// kept as Android keeps them: one XML file per name under <data folder>/shared_prefs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Content
{
	[Register("android/content/SharedPreferences", DoNotGenerateAcw = true)]
	public partial interface ISharedPreferences : IJavaObject
	{
		bool Contains(string key);
		ISharedPreferencesEditor Edit();
		string GetString(string key, string defValue);
	}

	/// <summary>One preferences file; the editor's changes are written at Apply or Commit.</summary>
	sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
	{
		static readonly Dictionary<string, SharedPreferences> open = new Dictionary<string, SharedPreferences>();
		readonly string file;

		SharedPreferences(string file) { this.file = file; }

		internal static SharedPreferences Open(string name)
		{
			var file = Path.Combine(Android.App.Application.DataFolder, "shared_prefs", name + ".xml");
			lock (open)
				return open.TryGetValue(file, out var p) ? p : open[file] = new SharedPreferences(file);
		}

		Dictionary<string, string> Read()
		{
			if (!File.Exists(file))
				return new Dictionary<string, string>();
			return XDocument.Load(file).Root.Elements("string").ToDictionary(e => (string)e.Attribute("name"), e => e.Value);
		}

		public bool Contains(string key) { lock (this) return Read().ContainsKey(key); }
		public string GetString(string key, string defValue) { lock (this) return Read().TryGetValue(key, out var v) ? v : defValue; }
		public ISharedPreferencesEditor Edit() => new Editor(this);

		sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
		{
			readonly SharedPreferences prefs;
			readonly List<Action<Dictionary<string, string>>> changes = new List<Action<Dictionary<string, string>>>();

			public Editor(SharedPreferences prefs) { this.prefs = prefs; }

			public ISharedPreferencesEditor PutString(string key, string value) { changes.Add(d => { if (value == null) d.Remove(key); else d[key] = value; }); return this; }
			public ISharedPreferencesEditor Remove(string key) { changes.Add(d => d.Remove(key)); return this; }
			public void Apply() => Commit();

			public bool Commit()
			{
				lock (prefs)
				{
					var values = prefs.Read();
					changes.ForEach(c => c(values));
					changes.Clear();
					Directory.CreateDirectory(Path.GetDirectoryName(prefs.file));
					new XDocument(new XElement("map", values.Select(kv => new XElement("string", new XAttribute("name", kv.Key), kv.Value)))).Save(prefs.file);
					return true;
				}
			}
		}
	}
}
