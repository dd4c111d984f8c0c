/*
 * Ties a .NET interface to the nested Java type ImageMetadata$ImageMetadataItem, where $ marks the
 * nesting; its instances are the elements of the list from IImageMetadata.Items, and calls go
 * through the invoker class the attribute names.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Apache.Commons.Imaging.Common {
	[global::Android.Runtime.Register ("org/apache/commons/imaging/common/ImageMetadata$ImageMetadataItem", "", "Org.Apache.Commons.Imaging.Common.IImageMetadataImageMetadataItemInvoker")]
	public interface IImageMetadataImageMetadataItem : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	
		[global::Android.Runtime.Register ("toString", "()Ljava/lang/String;", "GetToStringHandler:Org.Apache.Commons.Imaging.Common.IImageMetadataImageMetadataItemInvoker, ValvaLor.RaldaDor.Flow.Droid")]
		string ToString ();
	
		/// <summary>
		/// This overload's JNI signature takes one java.lang.String and returns a String, unlike
		/// the parameterless ToString above.
		/// </summary>
		[global::Android.Runtime.Register ("toString", "(Ljava/lang/String;)Ljava/lang/String;", "GetToString_Ljava_lang_String_Handler:Org.Apache.Commons.Imaging.Common.IImageMetadataImageMetadataItemInvoker, ValvaLor.RaldaDor.Flow.Droid")]
		string ToString (string p0);
	
	}
}
