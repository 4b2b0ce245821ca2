/*
 * Registers an empty set of Java package mappings with TypeManager and maps a Java type name to a
 * managed Type, returning null when no mapping exists.
 */
using System;
using Java.Interop;


namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string[0], new Converter<string,Type>[0]);
		}
		
		static Type Lookup (string[] mappings, string javaType)
		{
			string type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null) return null;
			return Type.GetType (type);
		}
	}
}
