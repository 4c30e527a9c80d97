// Stand-in for Android's SDK (stubs/Android, see the README): android.content.res.Resources.
// What aapt compiles is read back here: an id is found by name in the app's Resource classes
// (Resource.Id, .Layout, .String, ...) and the resource itself in the Resources folder shipped
// beside the program (values/*.xml for strings, layout/<name>.xml for layouts). The device is a
// 1080 x 1920 phone at density 3.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res
{
	[Register("android/content/res/Resources", DoNotGenerateAcw = true)]
	public partial class Resources : Java.Lang.Object
	{
		internal static readonly Resources Default = new Resources();
		const int StatusBarHeight = 0x01050000;
		Dictionary<string, string> strings;

		public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics { Density = 3f, DensityDpi = DisplayMetricsDensity.Xxhigh, WidthPixels = 1080, HeightPixels = 1920, Xdpi = 480f, Ydpi = 480f };

		public int GetIdentifier(string name, string defType, string defPackage)
		{
			if (name.Contains("/"))
			{
				var pkg = name.Contains(":") ? name.Substring(0, name.IndexOf(':')) : defPackage;
				defType = name.Substring(name.IndexOf(':') + 1, name.IndexOf('/') - name.IndexOf(':') - 1);
				name = name.Substring(name.IndexOf('/') + 1);
				defPackage = pkg;
			}
			if (defPackage == "android")
				return defType == "dimen" && name == "status_bar_height" ? StatusBarHeight : 0;
			return ResourceTable.Id(defType, name);
		}

		public int GetDimensionPixelSize(int id)
		{
			if (id == StatusBarHeight)
				return (int)(24 * DisplayMetrics.Density);
			throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
		}

		public string GetString(int id)
		{
			var name = ResourceTable.Name(id, "string") ?? throw new NotFoundException("String resource ID #0x" + id.ToString("x"));
			if (strings == null)
				strings = ResourceTable.Files("values").SelectMany(f => XDocument.Load(f).Root.Elements("string")).GroupBy(e => (string)e.Attribute("name")).ToDictionary(g => g.Key, g => g.First().Value);
			return strings.TryGetValue(name, out var value) ? value : throw new NotFoundException("String resource " + name);
		}

		[Register("android/content/res/Resources$NotFoundException", DoNotGenerateAcw = true)]
		public partial class NotFoundException : Java.Lang.RuntimeException
		{
			public NotFoundException(string name) : base(name) { }
		}
	}

	/// <summary>The ids of the app's Resource classes (as the designer files give them) and the resource files beside the program.</summary>
	static class ResourceTable
	{
		static readonly Dictionary<int, (string Type, string Name)> names = new Dictionary<int, (string, string)>();
		static readonly Dictionary<(string, string), int> ids = new Dictionary<(string, string), int>();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly>();

		static void Scan()
		{
			lock (names)
				foreach (var asm in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic && scanned.Add(a)))
				{
					Type[] types;
					try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
					foreach (var nested in types.Where(t => t.DeclaringType?.Name == "Resource" && t.DeclaringType.Namespace != "Xamarin.Forms.Platform.Android"))
						foreach (var f in nested.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
						{
							var type = nested.Name.ToLowerInvariant();
							int id = f.IsLiteral ? (int)f.GetRawConstantValue() : (int)f.GetValue(null);
							names[id] = (type, f.Name);
							ids[(type, f.Name)] = id;
						}
				}
		}

		internal static string Name(int id, string type)
		{
			for (int pass = 0; pass < 2; pass++, Scan())
				lock (names)
					if (names.TryGetValue(id, out var n) && (type == null || n.Type == type))
						return n.Name;
			return null;
		}

		internal static int Id(string type, string name)
		{
			for (int pass = 0; pass < 2; pass++, Scan())
				lock (names)
					if (ids.TryGetValue((type, name), out var id))
						return id;
			return 0;
		}

		/// <summary>The resource files of one folder (layout, values, ...) shipped beside the program.</summary>
		internal static IEnumerable<string> Files(string folder)
		{
			var dir = Path.Combine(AppContext.BaseDirectory, "Resources", folder);
			return Directory.Exists(dir) ? Directory.GetFiles(dir, "*.xml") : Enumerable.Empty<string>();
		}
	}
}
