// Stand-in for Android's SDK (stubs/Android, see the README): android.view.LayoutInflater. It
// reads the layout file named by the id (Resources/layout/<name>.xml beside the program) and
// makes its views: a tag is a view class (Android.Widget, Android.Views, Android.Webkit, or a
// full class name); android:id, android:text, android:visibility and the layout size are applied.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
	[Register("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public abstract partial class LayoutInflater : Java.Lang.Object
	{
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

		protected LayoutInflater(Context context) { Context = context; }

		public Context Context { get; }

		public static LayoutInflater From(Context context) => new PhoneLayoutInflater(context);

		public View Inflate(int resource, ViewGroup root)
		{
			var name = ResourceTable.Name(resource, "layout") ?? throw new Resources.NotFoundException("Resource ID #0x" + resource.ToString("x"));
			var file = ResourceTable.Files("layout").FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == name) ?? throw new Resources.NotFoundException("layout/" + name);
			var view = Create(XDocument.Load(file).Root);
			if (root == null)
				return view;
			root.AddView(view);
			return root;
		}

		View Create(XElement e)
		{
			var type = ViewType(e.Name.LocalName) ?? throw new InflateException("Binary XML file: Error inflating class " + e.Name.LocalName);
			var attrs = new Attributes(e);
			var ctor = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
			var view = (View)(ctor != null ? ctor.Invoke(new object[] { Context, attrs }) : Activator.CreateInstance(type, Context));
			var id = (string)e.Attribute(android + "id");
			if (id != null)
				view.Id = ResourceTable.Id("id", id.Substring(id.IndexOf('/') + 1));
			var text = (string)e.Attribute(android + "text");
			if (text != null && view is TextView tv)
				tv.Text = text.StartsWith("@string/") ? Context.Resources.GetString(ResourceTable.Id("string", text.Substring(8))) : text;
			if ((string)e.Attribute(android + "visibility") == "gone")
				view.Visibility = ViewStates.Gone;
			view.LayoutParameters = new ViewGroup.LayoutParams(Size((string)e.Attribute(android + "layout_width")), Size((string)e.Attribute(android + "layout_height")));
			if (view is ViewGroup group)
				foreach (var child in e.Elements())
					group.AddView(Create(child));
			return view;
		}

		int Size(string value)
		{
			if (value == null || value == "wrap_content")
				return ViewGroup.LayoutParams.WrapContent;
			if (value == "match_parent" || value == "fill_parent")
				return ViewGroup.LayoutParams.MatchParent;
			var dp = new string(value.TakeWhile(c => char.IsDigit(c) || c == '.').ToArray());
			return (int)(float.Parse(dp, System.Globalization.CultureInfo.InvariantCulture) * Context.Resources.DisplayMetrics.Density);
		}

		static Type ViewType(string tag)
		{
			var names = tag.Contains('.') ? new[] { tag } : new[] { "Android.Widget." + tag, "Android.Views." + tag, "Android.Webkit." + tag };
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
				foreach (var n in names)
				{
					var t = asm.GetType(n);
					if (t != null && typeof(View).IsAssignableFrom(t))
						return t;
				}
			return null;
		}

		sealed class PhoneLayoutInflater : LayoutInflater
		{
			public PhoneLayoutInflater(Context context) : base(context) { }
		}

		/// <summary>The attributes of one layout element.</summary>
		sealed class Attributes : Java.Lang.Object, IAttributeSet
		{
			readonly XAttribute[] attrs;
			public Attributes(XElement e) { attrs = e.Attributes().Where(a => !a.IsNamespaceDeclaration).ToArray(); }
			public int AttributeCount => attrs.Length;
			public string GetAttributeName(int index) => attrs[index].Name.LocalName;
			public string GetAttributeValue(int index) => attrs[index].Value;
		}
	}
}
