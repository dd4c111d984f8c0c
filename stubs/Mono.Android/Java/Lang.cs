// Stand-in for java.lang types of Android's Mono.Android: each boxes its managed value; no Java behind it.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public interface IRunnable : IJavaObject { void Run(); }
    public interface IComparable : IJavaObject { int CompareTo(Object o); }
    public interface ICharSequence : IJavaObject, System.Collections.Generic.IEnumerable<char> { char CharAt(int index); int Length(); ICharSequence SubSequence(int start, int end); string ToString(); }

    public class Runnable : Object, IRunnable
    {
        readonly Action action;
        public Runnable(Action action) { this.action = action; }
        public virtual void Run() => action?.Invoke();
    }

    public sealed partial class String : Object, ICharSequence, IComparable
    {
        readonly string value;
        /// <summary>
        /// A null value is stored as an empty string.
        /// </summary>
        public String(string value) { this.value = value ?? ""; }
        public char CharAt(int index) => value[index];
        public int Length() => value.Length;
        public ICharSequence SubSequence(int start, int end) => new String(value.Substring(start, end - start));
        /// <summary>
        /// A null argument compares as less than any value here, unlike Java's compareTo, which
        /// throws NullPointerException.
        /// </summary>
        public int CompareTo(Object o) => string.CompareOrdinal(value, o?.ToString());
        public override string ToString() => value;
        public override bool Equals(object obj) => obj is String s && s.value == value;
        public override int GetHashCode() => value.GetHashCode();
        public System.Collections.Generic.IEnumerator<char> GetEnumerator() => value.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => value.GetEnumerator();
    }

    public abstract class Number : Object
    {
        protected Number() { }
        protected Number(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public abstract int IntValue();
        public abstract long LongValue();
        public abstract float FloatValue();
        public abstract double DoubleValue();
    }

    public abstract class Boxed<T> : Number where T : struct, IConvertible
    {
        protected Boxed(T value) { Value = value; }
        public T Value { get; }
        /// <summary>
        /// The IConvertible conversions round to nearest, with ties to even, and throw
        /// OverflowException when out of range. Java narrows instead: Double 3.7 gives 4 here but 3
        /// in Java, and a Long above int range throws here but wraps in Java.
        /// </summary>
        public override int IntValue() => Value.ToInt32(null);
        public override long LongValue() => Value.ToInt64(null);
        public override float FloatValue() => Value.ToSingle(null);
        public override double DoubleValue() => Value.ToDouble(null);
        /// <summary>
        /// This is .NET formatting, so Double 1.0 prints "1" here, while Java's Double.toString
        /// gives "1.0".
        /// </summary>
        public override string ToString() => Value.ToString();
        public override bool Equals(object obj) => obj is Boxed<T> b && b.Value.Equals(Value);
        public override int GetHashCode() => Value.GetHashCode();
    }

    public sealed class Integer : Boxed<int> { public Integer(int value) : base(value) { } public static Integer ValueOf(int i) => new Integer(i); public static explicit operator int(Integer v) => v.Value; }
    public sealed class Long : Boxed<long> { public Long(long value) : base(value) { } public static Long ValueOf(long l) => new Long(l); public static explicit operator long(Long v) => v.Value; }
    public sealed class Double : Boxed<double> { public Double(double value) : base(value) { } public static explicit operator double(Double v) => v.Value; }
    public sealed class Float : Boxed<float> { public Float(float value) : base(value) { } public static explicit operator float(Float v) => v.Value; }
    public sealed class Boolean : Object
    {
        public Boolean(bool value) { Value = value; }
        public bool Value { get; }
        public static Boolean ValueOf(bool b) => new Boolean(b);
        /// <summary>
        /// Each read builds a new object, and Boolean has no value-based Equals, so two reads of
        /// True are unequal. In Java, Boolean.TRUE is one shared instance.
        /// </summary>
        public static Boolean True => new Boolean(true);
        public static Boolean False => new Boolean(false);
        public override string ToString() => Value ? "true" : "false";
        public static explicit operator bool(Boolean v) => v.Value;
    }

    public sealed partial class Class : Object
    {
        Class(Type type) { Type = type; }
        public Type Type { get; }
        public static Class FromType(Type type) => new Class(type);
        public string Name => Type.FullName;
        /// <summary>
        /// The prefix is always "class ", and Name is the .NET FullName. Java prints "interface "
        /// for interfaces and separates nested names with "$" rather than "+".
        /// </summary>
        public override string ToString() => "class " + Name;
    }

    public partial class Throwable : System.Exception, IJavaObject, Java.Interop.IJavaPeerable
    {
        Object peer = new Object();
        public Throwable() { }
        public Throwable(string message) : base(message) { }
        public Throwable(string message, Throwable cause) : base(message, cause) { }
        /// <summary>
        /// Java's Throwable(cause) takes cause.toString(), which includes the class name, as its
        /// message. Here only the cause's Message is kept.
        /// </summary>
        public Throwable(Throwable cause) : base(cause?.Message, cause) { }
        /// <summary>
        /// Both arguments are ignored, so the peer keeps its own fresh handle rather than wrapping
        /// the one passed in.
        /// </summary>
        public Throwable(IntPtr handle, JniHandleOwnership transfer) { }
        public IntPtr Handle => peer.Handle;
        public virtual Java.Interop.JniPeerMembers JniPeerMembers => peer.JniPeerMembers;
        protected virtual IntPtr ThresholdClass => IntPtr.Zero;
        protected virtual Type ThresholdType => GetType();
        public Java.Interop.JniObjectReference PeerReference => peer.PeerReference;
        public Java.Interop.JniManagedPeerStates JniManagedPeerState => default;
        public int JniIdentityHashCode => (int)Handle;
        // A Java object seen as the throwable it is in Java: the same handle.
        public static explicit operator Throwable(Object o) => o == null ? null : new Throwable(o.ToString()) { peer = o };
        public void Dispose() { Dispose(true); }
        protected virtual void Dispose(bool disposing) { }
        void Java.Interop.IJavaPeerable.Disposed() { }
        void Java.Interop.IJavaPeerable.DisposeUnlessReferenced() { }
        void Java.Interop.IJavaPeerable.Finalized() { }
        void Java.Interop.IJavaPeerable.SetJniIdentityHashCode(int value) { }
        void Java.Interop.IJavaPeerable.SetJniManagedPeerState(Java.Interop.JniManagedPeerStates value) { }
        void Java.Interop.IJavaPeerable.SetPeerReference(Java.Interop.JniObjectReference reference) { }
        void Java.Interop.IJavaPeerable.UnregisterFromRuntime() { }
    }

    public partial class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
        public Exception(string message, Throwable cause) : base(message, cause) { }
        public Exception(Throwable cause) : base(cause) { }
        protected Exception(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
    public partial class RuntimeException : Exception
    {
        public RuntimeException() { }
        public RuntimeException(string message) : base(message) { }
        public RuntimeException(string message, Throwable cause) : base(message, cause) { }
        public RuntimeException(Throwable cause) : base(cause) { }
        protected RuntimeException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
    public partial class NullPointerException : RuntimeException { public NullPointerException() { } public NullPointerException(string message) : base(message) { } }

}
