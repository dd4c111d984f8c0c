/*
 * Wraps a Java class that implements Android's Parcelable, letting C# read its values, write it
 * into a Parcel and build a new instance from one. Named getters such as FirstName call the Java
 * getter methods virtually over JNI, while the one-letter properties A to G read and write Java
 * instance fields directly. Each virtual member pairs a cached delegate field, a Get...Handler
 * factory named in its Register attribute and a static n_ callback, the path by which Java calls
 * into a C# subclass that overrides the member. All of it goes through the single static _members
 * table bound to the Java class name.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Commonssdk.Models {
    /// <summary>
    /// DoNotGenerateAcw=true means no Java-side wrapper class is produced for this type, because
    /// the Java class named here already exists; C# subclasses still get their own.
    /// </summary>
    [global::Android.Runtime.Register ("com/talvozo/commonssdk/models/CustomersItem", DoNotGenerateAcw=true)]
    public class CustomersItem : global::Java.Lang.Object, global::Android.OS.IParcelable
    {
        /// <summary>
        /// Member table shared by every instance and subclass wrapper; each JNI key below, such as
        /// getFirstName.()Ljava/lang/String;, is resolved through it against the Java class named
        /// here.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/commonssdk/models/CustomersItem", typeof (CustomersItem));

        /// <summary>
        /// Raw handle of the Java class, borrowed from _members and not to be deleted by callers.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Lets the base Java.Lang.Object route its own calls through this class's table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// With ThresholdType below, tells the base class which Java class and managed type this
        /// wrapper represents.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes over the
        /// reference. Protected so subclasses can pass handles through their own constructors.
        /// </summary>
        protected CustomersItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='CustomersItem']/constructor[@name='CustomersItem' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
        [Register (".ctor", "(Landroid/os/Parcel;)V", "")]
        public unsafe CustomersItem (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call above leaves Handle at zero; a nonzero Handle here means the Java
            // object was created first and this managed peer is being attached to it, so creating
            // a second Java object must be skipped.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null Parcel becomes a null JNI reference; what the Java constructor does with
                // it is decided on the Java side.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // GetType() rather than typeof(CustomersItem) so that a C# subclass gets an
                // instance of its own Java class. SetHandle attaches the new object before
                // FinishCreateInstance runs, so if the Java constructor calls an overridden
                // member, the callback finds this peer.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
            } finally {
                // Keeps the Parcel wrapper reachable until the JNI calls return, so its handle
                // cannot be released while Java is still reading from it.
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='CustomersItem']/method[@name='describeContents' and count(parameter)=0]"
        [Register("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual int DescribeContents() {
            // Virtual JNI dispatch, so an override in a Java subclass runs; Android reads the
            // result as the Parcelable describeContents bitmask.
            return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
        }

        /// <summary>
        /// Built on first request by the handler below and then reused for every later
        /// registration.
        /// </summary>
        private static Delegate cb_describeContents;
#pragma warning disable 0169
        private static Delegate GetDescribeContentsHandler ()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
            return cb_describeContents;
        }
#pragma warning restore 0169

        /// <summary>
        /// Entry point when Java calls describeContents on an object whose managed peer is a C#
        /// subclass. DoNotTransfer because native__this belongs to the JNI caller; calling the
        /// virtual member then runs the override.
        /// </summary>
        private static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvozo.Commonssdk.Models.CustomersItem __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.CustomersItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DescribeContents ();
        }
        
        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='CustomersItem']/field[@name='CREATOR']"
        [Register("CREATOR")]
        public static global::Android.OS.IParcelableCreator Creator {
            // Android's Parcelable contract looks up a static CREATOR on the class when
            // unmarshalling; this exposes that Java field. Each read crosses JNI and wraps a fresh
            // local reference.
            get {
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='CustomersItem']/method[@name='getBusinessUnit' and count(parameter)=0]"
        public virtual unsafe string BusinessUnit {
            [Register("getBusinessUnit", "()Ljava/lang/String;", "GetGetBusinessUnitHandler")]
            get {
                        // JNIEnv.GetString copies the Java string into a managed string and
                        // releases the local reference; a Java null comes back as C# null.
                        return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBusinessUnit.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate cb_getBusinessUnit;
#pragma warning disable 0169
        private static Delegate GetGetBusinessUnitHandler ()
        {
            if (cb_getBusinessUnit == null)
                cb_getBusinessUnit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBusinessUnit);
            return cb_getBusinessUnit;
        }
#pragma warning restore 0169

        static IntPtr n_GetBusinessUnit (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvozo.Commonssdk.Models.CustomersItem __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.CustomersItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString returns a new local reference that passes to the Java caller as the return
            // value; a null BusinessUnit becomes a null reference, not an empty string.
            return JNIEnv.NewString (__this.BusinessUnit);
        }
    
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='CustomersItem']/method[@name='getCustomerNumber' and count(parameter)=0]"
        public virtual unsafe string CustomerNumber {
            [Register("getCustomerNumber", "()Ljava/lang/String;", "GetGetCustomerNumberHandler")]
            get {
                        // Returned as text, so no numeric parsing or loss of leading zeros happens
                        // here.
                        return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCustomerNumber.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate cb_getCustomerNumber;
#pragma warning disable 0169
        private static Delegate GetGetCustomerNumberHandler ()
        {
            if (cb_getCustomerNumber == null)
                cb_getCustomerNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomerNumber);
            return cb_getCustomerNumber;
        }
#pragma warning restore 0169

        static IntPtr n_GetCustomerNumber (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvozo.Commonssdk.Models.CustomersItem __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.CustomersItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Mirrors n_GetBusinessUnit: the override's string goes back to Java as a new local
            // reference.
            return JNIEnv.NewString (__this.CustomerNumber);
        }
    
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='CustomersItem']/method[@name='getCustomerToBARoles' and count(parameter)=0]"
        public virtual unsafe System.Collections.Generic.IList<string> CustomerToBARoles {
            [Register("getCustomerToBARoles", "()Ljava/util/List;", "GetGetCustomerToBARolesHandler")]
            get {
                // FromJniHandle takes over the local reference and returns an IList<string> backed
                // by the Java list, or null when Java returns null.
                return JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCustomerToBARoles.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate cb_getCustomerToBARoles;
#pragma warning disable 0169
        private static Delegate GetGetCustomerToBARolesHandler ()
        {
            if (cb_getCustomerToBARoles == null)
                cb_getCustomerToBARoles = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomerToBARoles);
            return cb_getCustomerToBARoles;
        }
#pragma warning restore 0169

        static IntPtr n_GetCustomerToBARoles (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvozo.Commonssdk.Models.CustomersItem __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.CustomersItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle turns the override's list into a Java list local reference handed
            // back to the caller; a null list gives a null reference.
            return JavaList<string>.ToLocalJniHandle (__this.CustomerToBARoles);
        }
    
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='CustomersItem']/method[@name='getFirstName' and count(parameter)=0]"
        public virtual unsafe string FirstName {
            [Register("getFirstName", "()Ljava/lang/String;", "GetGetFirstNameHandler")]
            get {
                        return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFirstName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate cb_getFirstName;
#pragma warning disable 0169
        private static Delegate GetGetFirstNameHandler ()
        {
            if (cb_getFirstName == null)
                cb_getFirstName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFirstName);
            return cb_getFirstName;
        }
#pragma warning restore 0169

        static IntPtr n_GetFirstName (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvozo.Commonssdk.Models.CustomersItem __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.CustomersItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns whatever FirstName the C# override produces, converted by NewString; an
            // exception thrown by the override is handled by the delegate wrapper built in the
            // handler.
            return JNIEnv.NewString (__this.FirstName);
        }
    
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='CustomersItem']/method[@name='getStatus' and count(parameter)=0]"
        public virtual unsafe string Status {
            // A string like the other getters; no mapping to an enum or code happens in this
            // class.
            [Register("getStatus", "()Ljava/lang/String;", "GetGetStatusHandler")]
            get {
                        return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStatus.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate cb_getStatus;
#pragma warning disable 0169
        private static Delegate GetGetStatusHandler ()
        {
            if (cb_getStatus == null)
                cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatus);
            return cb_getStatus;
        }
#pragma warning restore 0169

        static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvozo.Commonssdk.Models.CustomersItem __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.CustomersItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Status);
        }
    
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='CustomersItem']/method[@name='getStatusDate' and count(parameter)=0]"
        public virtual unsafe string StatusDate {
            [Register("getStatusDate", "()Ljava/lang/String;", "GetGetStatusDateHandler")]
            get {
                        // The date stays a string; its format is whatever the Java getter returns,
                        // and nothing here parses it.
                        return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStatusDate.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate cb_getStatusDate;
#pragma warning disable 0169
        private static Delegate GetGetStatusDateHandler ()
        {
            if (cb_getStatusDate == null)
                cb_getStatusDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatusDate);
            return cb_getStatusDate;
        }
#pragma warning restore 0169

        static IntPtr n_GetStatusDate (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvozo.Commonssdk.Models.CustomersItem __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.CustomersItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.StatusDate);
        }
    
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='CustomersItem']/method[@name='getUserId' and count(parameter)=0]"
        public virtual unsafe string UserId {
            [Register("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler")]
            get {
                        return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getUserId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate cb_getUserId;
#pragma warning disable 0169
        private static Delegate GetGetUserIdHandler ()
        {
            if (cb_getUserId == null)
                cb_getUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserId);
            return cb_getUserId;
        }
#pragma warning restore 0169

        static IntPtr n_GetUserId (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvozo.Commonssdk.Models.CustomersItem __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.CustomersItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.UserId);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='CustomersItem']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
        {
            // The Parcelable contract requires the Parcel constructor to read back values in the
            // order the Java writeToParcel writes them, so the two must change together on the
            // Java side.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The flag enum goes to Java as its int value, for example
                // ParcelableWriteFlags.ReturnValue as 1 and None as 0.
                __args [1] = new JniArgumentValue ((int) p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        private static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
        private static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
        {
            // The Action delegate type mirrors the native signature: JNI environment, this, the
            // Parcel handle and the int flags.
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }
#pragma warning restore 0169

        /// <summary>
        /// Java-to-C# entry for writeToParcel: both handles are wrapped without taking ownership,
        /// since they belong to the JNI caller, and the int flags are cast back to the enum before
        /// the virtual method runs.
        /// </summary>
        static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
        {
            global::Com.Talvozo.Commonssdk.Models.CustomersItem __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.CustomersItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
            __this.WriteToParcel (p0, p1);
        }
    
        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='CustomersItem']/field[@name='a']"
        [Register ("a")]
        public string A {
            // Reads Java instance field a directly rather than through a getter, so no Java or C#
            // override is involved; the key joins field name and descriptor and must match the
            // Java field.
            get {
                return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("a.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // A null value becomes a null reference, which stores null in the Java field. The
                // finally block deletes only this local reference after SetValue; the field itself
                // keeps pointing at the Java string.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue ("a.Ljava/lang/String;", this, new JniObjectReference (native_value));
                } finally {
                JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='CustomersItem']/field[@name='b']"
        [Register ("b")]
        public string B {
            get {
                return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("b.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue ("b.Ljava/lang/String;", this, new JniObjectReference (native_value));
                } finally {
                JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='CustomersItem']/field[@name='c']"
        [Register ("c")]
        public string C {
            get {
                // Field c goes through the same string path as A; each access looks the field up
                // by its key via _members.
                return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("c.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue ("c.Ljava/lang/String;", this, new JniObjectReference (native_value));
                } finally {
                JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='CustomersItem']/field[@name='d']"
        [Register ("d")]
        public System.Collections.IList D {
            get {
                // Field d is a java.util.List exposed as a non-generic IList, so element types are
                // not checked at compile time; FromJniHandle takes over the local reference.
                return JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("d.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // ToLocalJniHandle converts the managed list to a Java list local reference; the
                // finally block deletes that reference after the store, while the field keeps the
                // list.
                IntPtr native_value = JavaList.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("d.Ljava/util/List;", this, new JniObjectReference (native_value));
                } finally {
                JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='CustomersItem']/field[@name='e']"
        [Register ("e")]
        public string E {
            get {
                // Each read returns a new managed string copy, so comparing two reads relies on
                // string equality, which C# == already gives for strings.
                return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("e.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue ("e.Ljava/lang/String;", this, new JniObjectReference (native_value));
                } finally {
                JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='CustomersItem']/field[@name='f']"
        [Register ("f")]
        public string F {
            get {
                return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("f.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue ("f.Ljava/lang/String;", this, new JniObjectReference (native_value));
                } finally {
                JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='CustomersItem']/field[@name='g']"
        [Register ("g")]
        public string G {
            get {
                return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("g.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue ("g.Ljava/lang/String;", this, new JniObjectReference (native_value));
                } finally {
                JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

    }
}
