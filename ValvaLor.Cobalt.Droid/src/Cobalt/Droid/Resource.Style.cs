/*
 * Android style resource ids: MainTheme is a constant, the static constructor has
 * ResourceIdManager update id values, and the private constructor blocks instances.
 */
#pragma warning disable 1591

namespace ValvaLor.Cobalt.Droid {
	
	
	public partial class Resource {

		public partial class Style {
			
			// aapt resource value: 0x7f140000
			public const int MainTheme = 2132017152;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
	}
}

#pragma warning restore 1591
