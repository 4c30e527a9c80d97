// An example caller of the two binding libraries that no project of the program uses: 002's map
// controller and GNSS receiver service, 009's DexMaker and the proxy SDK's socket factory. The Java
// side is the Android stand-in (stubs/Android): it answers each call with Java's default, or through
// the class that plays its Java class (the socket factory's, which refuses every connect). For each
// call it prints what the call returned and the Java calls that the stand-in recorded for it
// (class, member, arguments).
using System;
using System.Linq;
using Android.Runtime;
using Com.Baidu.Platform.Comapi.Map;
using Com.Google.Dexmaker;
using Com.Qualatia.Pelmetra.Alleria;
using Com.Velbevan.Gnssserver;

namespace Bindings
{
	static class Program
	{
		static void Main()
		{
			var context = new Android.App.Application();

			var controller = Show("new MapController()", () => new MapController());
			Show("controller.HandleZoomTo(15)", () => controller.HandleZoomTo(15));

			var commands = Show("new ReceiverCmdManager()", () => new ReceiverCmdManager());
			Show("commands.SetCmdQueryGprsInfo(context)", () => commands.SetCmdQueryGprsInfo(context));

			var dexMaker = Show("new DexMaker()", () => new DexMaker());
			var type = Show("TypeId.Get(\"LGenerated;\")", () => TypeId.Get("LGenerated;"));
			var supertype = Show("TypeId.Object", () => TypeId.Object);
			Show("dexMaker.Declare(type, \"Generated.generated\", 1, supertype)", () => dexMaker.Declare(type, "Generated.generated", 1, supertype));
			Show("dexMaker.Generate()", () => dexMaker.Generate());

			var factory = Show("new ProxySocketImplFactory()", () => new ProxySocketImplFactory());
			int result = Show("factory.ConnectAlleriaServer(\"127.0.0.1\", 8001, context, \"app-id\")", () => factory.ConnectAlleriaServer("127.0.0.1", 8001, context, "app-id"));
			Console.WriteLine(result == ProxySocketImplFactory.KNotConnected ? "  refused: not connected" : "  connected");
		}

		/// <summary>A call that returns nothing (Java's void).</summary>
		static void Show(string call, Action run) => Show(call, () => { run(); return typeof(void); });

		/// <summary>Makes one call, then prints its result and the Java calls recorded while it ran.</summary>
		static T Show<T>(string call, Func<T> run)
		{
			int before = JniStandIn.Calls.Count;
			var result = run();
			Console.WriteLine(call + " returned " + Text(result));
			foreach (var java in JniStandIn.Calls.Skip(before))
				Console.WriteLine("  Java " + java.Class + " " + java.Member + " (" + string.Join(", ", java.Args.Select((a, i) => Text(java.Arg(i)))) + ")");
			return result;
		}

		static string Text(object value)
		{
			switch (value)
			{
				case null: return "null";
				case string s: return "\"" + s + "\"";
				case IJavaObject o: return o.GetType().Name + "@" + o.Handle.ToString("x");
				case Array a: return "[" + string.Join(", ", a.Cast<object>().Select(Text)) + "]";
				default: return value.ToString();
			}
		}
	}
}
