/*
 * Binds a Java interface with two methods, decryptData and encryptData. Each takes two byte arrays
 * and returns a byte array, as the JNI signature "([B[B)[B" states. Java instances are wrapped by
 * ICryptoModuleInvoker, which also holds the handler getters that let a .NET class implement the
 * interface.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Fido.Android.Framework.TM.Core.Inf {

	[global::Android.Runtime.Register ("com/fido/android/framework/tm/core/inf/ICryptoModule", "", "Com.Fido.Android.Framework.TM.Core.Inf.ICryptoModuleInvoker")]
	public interface ICryptoModule : global::Android.Runtime.IJavaObject, global::System.IDisposable, IJavaPeerable {

		/// <summary>
		/// p0 and p1 follow the order of the Java parameters, and any of the arrays may be null.
		/// </summary>
		[global::Android.Runtime.Register ("decryptData", "([B[B)[B", "GetDecryptData_arrayBarrayBHandler:Com.Fido.Android.Framework.TM.Core.Inf.ICryptoModuleInvoker, ValvaLor.RaldaDex.Android")]
		byte[]? DecryptData (byte[]? p0, byte[]? p1);

		[global::Android.Runtime.Register ("encryptData", "([B[B)[B", "GetEncryptData_arrayBarrayBHandler:Com.Fido.Android.Framework.TM.Core.Inf.ICryptoModuleInvoker, ValvaLor.RaldaDex.Android")]
		byte[]? EncryptData (byte[]? p0, byte[]? p1);

	}
}
