/*
 * Binds a Java Callable that also carries a name, an added flag and a duplicate-prevention flag.
 * It can be run directly through Call or wrapped as an io.reactivex Observable through
 * AsObservable. The Java type parameter T is recorded only in the JavaTypeParameters attribute,
 * and the managed interface is not generic, so Call returns Java.Lang.Object and the caller must
 * cast the result. Each property binds its get and set accessors to separate Java methods through
 * Register.
 */
using System;

using Android.Runtime;
using ReactiveX;

namespace Com.Talvozo.Networkhandler {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.talvozo.networkhandler']/interface[@name='DranonoCallable']"
	[global::Android.Runtime.Register ("com/talvozo/networkhandler/DranonoCallable", "", "Com.Talvozo.Networkhandler.IDranonoCallableInvoker")]
#pragma warning disable CS1734, CS1735
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
#pragma warning restore CS1734, CS1735
	public interface IDranonoCallable : global::Java.Util.Concurrent.ICallable {
		
		// Bound to isAdded and setAdded, both using the primitive JNI boolean Z. The setter's
		// descriptor (Z)V takes one boolean and returns void.
		bool Added {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.networkhandler']/interface[@name='DranonoCallable']/method[@name='isAdded' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isAdded", "()Z", "GetIsAddedHandler:Com.Talvozo.Networkhandler.IDranonoCallableInvoker, ValvaLor.RaldaDex.Android")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.networkhandler']/interface[@name='DranonoCallable']/method[@name='setAdded' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setAdded", "(Z)V", "GetSetAdded_ZHandler:Com.Talvozo.Networkhandler.IDranonoCallableInvoker, ValvaLor.RaldaDex.Android")] set;
		}
		
		// Bound to getName and setName, with a Java String on both sides. The setter takes the
		// string as its only argument and returns void.
		string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.networkhandler']/interface[@name='DranonoCallable']/method[@name='getName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Talvozo.Networkhandler.IDranonoCallableInvoker, ValvaLor.RaldaDex.Android")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.networkhandler']/interface[@name='DranonoCallable']/method[@name='setName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler:Com.Talvozo.Networkhandler.IDranonoCallableInvoker, ValvaLor.RaldaDex.Android")] set;
		}
		
		// The Java getter uses the get prefix, not the is prefix used by isAdded. Each accessor's
		// Register name must therefore match the Java method exactly and cannot be derived from
		// the property name.
		bool PreventDuplicates {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.networkhandler']/interface[@name='DranonoCallable']/method[@name='getPreventDuplicates' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPreventDuplicates", "()Z", "GetGetPreventDuplicatesHandler:Com.Talvozo.Networkhandler.IDranonoCallableInvoker, ValvaLor.RaldaDex.Android")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.networkhandler']/interface[@name='DranonoCallable']/method[@name='setPreventDuplicates' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setPreventDuplicates", "(Z)V", "GetSetPreventDuplicates_ZHandler:Com.Talvozo.Networkhandler.IDranonoCallableInvoker, ValvaLor.RaldaDex.Android")] set;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.networkhandler']/interface[@name='DranonoCallable']/method[@name='asObservable' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asObservable", "()Lio/reactivex/Observable;", "GetAsObservableHandler:Com.Talvozo.Networkhandler.IDranonoCallableInvoker, ValvaLor.RaldaDex.Android")]
		Observable AsObservable ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.networkhandler']/interface[@name='DranonoCallable']/method[@name='call' and count(parameter)=0]"
		[global::Android.Runtime.Register ("call", "()Ljava/lang/Object;", "GetCallHandler:Com.Talvozo.Networkhandler.IDranonoCallableInvoker, ValvaLor.RaldaDex.Android")]
		global::Java.Lang.Object Call ();
		
	}
}
