/*
 * Registers Java-package-to-.NET-type lookups with the runtime type manager; both arrays are empty
 * here, so no mappings are added. Lookup maps a Java type name through a mapping table to a .NET
 * type name and returns null when no mapping exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {
	class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (new string [] {
				},
				new Converter<string, global::System.Type>[] {
				});
		}

		static global::System.Type? Lookup (string[] mappings, string javaType)
		{
			var type = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null) return null;
			// Type.GetType returns null when the mapped name cannot be loaded.
			return global::System.Type.GetType (type);
		}
	}
}
