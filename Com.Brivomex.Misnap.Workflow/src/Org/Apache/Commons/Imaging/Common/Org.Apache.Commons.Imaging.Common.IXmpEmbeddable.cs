/*
 * Ties a .NET interface to a one-method Java interface: GetXmpXml takes a ByteSource and a map of
 * string keys to Java objects and returns a string, with calls carried by the invoker class the
 * Register attribute names.
 */
using Android.Runtime;
using Java.Interop;
using Org.Apache.Commons.Imaging.Common;
using System;
using System.Collections.Generic;

namespace Org.Apache.Commons.Imaging.Common {
	[global::Android.Runtime.Register ("org/apache/commons/imaging/common/XmpEmbeddable", "", "Org.Apache.Commons.Imaging.Common.IXmpEmbeddableInvoker")]
	public interface IXmpEmbeddable : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	
		/// <summary>
		/// The java.util.Map in the JNI signature appears here as IDictionary&lt;string,
		/// Java.Lang.Object&gt;; the third string names the invoker's handler method and the
		/// assembly that holds it.
		/// </summary>
		[global::Android.Runtime.Register ("getXmpXml", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;)Ljava/lang/String;", "GetGetXmpXml_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Handler:Org.Apache.Commons.Imaging.Common.IXmpEmbeddableInvoker, ValvaLor.RaldaDor.Flow.Droid")]
		string GetXmpXml (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1);
	
	}
}
