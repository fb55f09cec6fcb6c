/*
 * Registers no Java package mappings, and turns a mapped Java type name into a managed Type, or
 * null when no mapping exists.
 */
using System;

namespace Java.Interop {
	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string [0], new Converter<string, Type> [0]);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var t   = TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null)
				return null;
			return Type.GetType (t);
		}
	}
}
