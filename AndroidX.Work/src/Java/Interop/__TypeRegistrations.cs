/*
 * Registers an empty set of package mappings with the type manager. Lookup turns a Java type name
 * into a managed Type, or null when no mapping exists.
 */
using Android.Runtime;

namespace Java.Interop {

	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (new string[] {
			}, new global::System.Converter<string, global::System.Type>[] {
			});
		}

		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			var type = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null) return null;
			return global::System.Type.GetType (type);
		}
	}
}
