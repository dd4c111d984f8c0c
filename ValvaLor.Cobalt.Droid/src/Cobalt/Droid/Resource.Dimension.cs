#pragma warning disable 1591

namespace ValvaLor.Cobalt.Droid {
	
	
	/// <summary>
	///  Fallback class for referencing resource identifiers, if it's not possible to reference the declared classes in this file. The VS Debugger display class can
	/// reference fields from this class, but not declared resource classes.
	/// </summary>
	public partial class Resource {
		
		public partial class Dimension {
			
			static Dimension () {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Dimension ()
			{
			}
		}
	}
}
#pragma warning restore 1591
