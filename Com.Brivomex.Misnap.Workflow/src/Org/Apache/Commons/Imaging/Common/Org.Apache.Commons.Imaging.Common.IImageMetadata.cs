/*
 * Ties this .NET interface to the Java type named in the Register attribute, so a Java object can
 * be used through Items and ToString(string); calls on such an object pass through the invoker
 * class the attribute names.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Org.Apache.Commons.Imaging.Common {
	[global::Android.Runtime.Register ("org/apache/commons/imaging/common/ImageMetadata", "", "Org.Apache.Commons.Imaging.Common.IImageMetadataInvoker")]
	public interface IImageMetadata : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	
		global::System.Collections.Generic.IList<global::Org.Apache.Commons.Imaging.Common.IImageMetadataImageMetadataItem> Items {
			// The JNI signature ()Ljava/util/List; means the Java getItems takes no arguments and
			// returns a java.util.List, which is exposed here as an IList of items.
			[global::Android.Runtime.Register ("getItems", "()Ljava/util/List;", "GetGetItemsHandler:Org.Apache.Commons.Imaging.Common.IImageMetadataInvoker, ValvaLor.RaldaDor.Flow.Droid")]
			get;
		}
	
		[global::Android.Runtime.Register ("toString", "(Ljava/lang/String;)Ljava/lang/String;", "GetToString_Ljava_lang_String_Handler:Org.Apache.Commons.Imaging.Common.IImageMetadataInvoker, ValvaLor.RaldaDor.Flow.Droid")]
		string ToString (string p0);
	
	}
}
