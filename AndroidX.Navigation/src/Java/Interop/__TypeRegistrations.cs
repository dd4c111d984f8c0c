/*
 * Maps Java class names under androidx/navigation to managed types in this assembly.
 * RegisterPackages gives TypeManager the package prefix together with its converter. The converter
 * fills the name table on first use and resolves entries through Lookup.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Android.Runtime;
using Java.Lang;


namespace Java.Interop {
	class __TypeRegistrations {
		/// <summary>
		/// Entries of the form Java name, colon, managed name; null until the first lookup fills
		/// it.
		/// </summary>
		static string [] package_androidx_navigation_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string [] {
						"androidx/navigation",
					},
					new Converter<string, Type> [] {
						new Converter<string, Type> (lookup_androidx_navigation_package),
					}
			);
	}

		static Type Lookup (string[] mappings, string javaType)
		{
			var c = TypeManager.LookupTypeMapping (mappings, javaType);
			// A Java class with no entry yields null instead of a Type.
			if (c == null)
				return null;
			return Type.GetType (c);
		}

		static Type lookup_androidx_navigation_package (string klass)
		{
			// The table is built only once, on the first lookup, and reused afterwards.
			if (package_androidx_navigation_mappings == null) {
				package_androidx_navigation_mappings = new string [] {
					"androidx/navigation/ActivityKt:AndroidX.Navigation.ActivityKt",
					"androidx/navigation/ActivityNavArgsLazyKt:AndroidX.Navigation.ActivityNavArgsLazyKt",
					"androidx/navigation/ActivityNavigatorDestinationBuilder:AndroidX.Navigation.ActivityNavigatorDestinationBuilder",
					"androidx/navigation/ActivityNavigatorDestinationBuilderKt:AndroidX.Navigation.ActivityNavigatorDestinationBuilderKt",
					"androidx/navigation/ActivityNavigatorExtrasKt:AndroidX.Navigation.ActivityNavigatorExtrasKt",
					"androidx/navigation/NavControllerKt:AndroidX.Navigation.NavControllerKt",
					"androidx/navigation/NavHostKt:AndroidX.Navigation.NavHostKt",
					"androidx/navigation/ViewKt:AndroidX.Navigation.ViewKt",
				};
			}
			return Lookup (package_androidx_navigation_mappings, klass);
		}
	}
}
