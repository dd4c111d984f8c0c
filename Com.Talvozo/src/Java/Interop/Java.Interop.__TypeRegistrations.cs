using System;
using Java.Interop;

namespace Java.Interop {
	/// <summary>
	///   This class contains references to all the packages which contain auto-generated 
	///   extension methods.  You can force the AppDomain to load all the necessary 
	///   assemblies by calling `Register()`:
	///
	///      __TypeRegistrations.RegisterPackages ();
	///
	///   Or by forcing a reference to the method to be linked by mentioning the method:
	///
	///      var register = __TypeRegistrations.RegisterPackages;
	///
	/// </summary>
	internal class __TypeRegistrations {

		static string[]? package_com_fido_android_framework_service_mappings;
		static string[]? package_org_fidoalliance_aidl_mappings;

		/// <summary>
		/// Registers one converter per package, so Java names in these packages resolve to the
		/// managed types listed below.
		/// </summary>
		public static void RegisterPackages ()
		{
			// com.fido.android.framework.service
			TypeManager.RegisterPackages (
				new string[]{"com/fido/android/framework/service", "org/fidoalliance/aidl"}, /* must be in the same order as the Converters array below */
				new System.Converter<string, Type>[]{
						new System.Converter<string, Type>(lookup_com_fido_android_framework_service_package),
						new System.Converter<string, Type>(lookup_org_fidoalliance_aidl_package),
					}
			);
		}


		/// <summary>
		/// Returns null when javaType is not in the table. Type.GetType gets a name with no
		/// assembly, so it searches only the calling assembly and the core library.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var map = TypeManager.LookupTypeMapping (mappings, javaType);
			if (map is null) {
				return null;
			}
			return Type.GetType (map);
		}

		static Type lookup_com_fido_android_framework_service_package (string klass)
		{
			// The table is built on the first lookup. Each entry is a Java name, a colon, then a
			// managed type name; a "$" marks a nested Java type.
			if (package_com_fido_android_framework_service_mappings == null) {
				package_com_fido_android_framework_service_mappings = new string[] {
					"com/fido/android/framework/service/IAuthenticatorUIAdapter$Adapters:Com.Fido.Android.Framework.Service.AuthenticatorUIAdapterAdapters",
					"com/fido/android/framework/service/IAuthenticatorUIAdapter$GetUIOut:Com.Fido.Android.Framework.Service.AuthenticatorUIAdapterGetUIOut",
				};
			}

			return Lookup (package_com_fido_android_framework_service_mappings, klass);
		}

		static Type lookup_org_fidoalliance_aidl_package (string klass)
		{
			if (package_org_fidoalliance_aidl_mappings == null) {
				package_org_fidoalliance_aidl_mappings = new string[] {
					"org/fidoalliance/aidl/IUAFOperation$Default:Org.Fidoalliance.Aidl.UAFOperationDefault",
					"org/fidoalliance/aidl/IUAFOperation$Stub:Org.Fidoalliance.Aidl.UAFOperationStub",
					"org/fidoalliance/aidl/IUAFResponseListener$Default:Org.Fidoalliance.Aidl.UAFResponseListenerDefault",
					"org/fidoalliance/aidl/IUAFResponseListener$Stub:Org.Fidoalliance.Aidl.UAFResponseListenerStub",
				};
			}

			return Lookup (package_org_fidoalliance_aidl_mappings, klass);
		}
	}
}
