/*
 * Registers an empty package list with TypeManager. Lookup maps a Java type name to a .NET Type
 * through given mappings and returns null when none matches.
 */
using System;
using System.Runtime.CompilerServices;

namespace Java.Interop;

internal class __TypeRegistrations
{
	public static void RegisterPackages()
	{
		TypeManager.RegisterPackages(new string[0], new Converter<string, Type>[0]);
	}

	private static Type Lookup(string[] mappings, string javaType)
	{
		string text = TypeManager.LookupTypeMapping(mappings, javaType);
		if (text == null)
		{
			return null;
		}
		return global::System.Type.GetType(text);
	}
}
