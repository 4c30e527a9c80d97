// Stand-in for the proxy SDK's Java class com.qualatia.pelmetra.alleria.ProxySocketImplFactory (bound in 009):
// its Alleria server, which checks the app id of every connect, can't be had, so every connect is refused.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Players
{
	static class ProxySocketImplFactory
	{
		const string JniClass = "com/qualatia/pelmetra/alleria/ProxySocketImplFactory";

		/// <summary>The class's static status fields; the binding can read and write them.</summary>
		static readonly Dictionary<string, int> fields = new Dictionary<string, int> {
			["kNotConnected.I"] = 0,
			["kConnecting.I"] = 1,
			["kConnected.I"] = 2,
		};

		[System.Runtime.CompilerServices.ModuleInitializer]
		internal static void Register() => JniStandIn.Play(JniClass, Answer);

		static object Answer(JniCall call)
		{
			lock (fields)
			{
				if (fields.ContainsKey(call.Member))
				{
					if (call.Args.Length == 1)
						fields[call.Member] = (int)call.Args[0];
					return fields[call.Member];
				}
				switch (call.Name)
				{
					// No server answers, so no connect gets through and the status stays "not connected".
					case "connectAlleriaServer":
					case "multiConnectAlleriaServer":
					case "getStatus":
						return fields["kNotConnected.I"];
					default:
						return null;
				}
			}
		}
	}
}
