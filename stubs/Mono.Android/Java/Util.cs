// Stand-in for java.util, java.net, java.security and java.lang.ref/annotation/Enum of Android's Mono.Android:
// each holds its managed value; nothing reaches a network or key store.
using System;
using Android.Runtime;

namespace Java.Util
{
    public partial class Date : Java.Lang.Object, Java.IO.ISerializable
    {
        public Date() : this(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()) { }
        public Date(long date) { Time = date; }
        protected Date(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual long Time { get; set; }
        /// <summary>
        /// The "u" format gives a sortable UTC string, not Java's "EEE MMM dd HH:mm:ss zzz yyyy"
        /// form.
        /// </summary>
        public override string ToString() => DateTimeOffset.FromUnixTimeMilliseconds(Time).ToString("u");
    }

    public sealed partial class UUID : Java.Lang.Object
    {
        readonly Guid value;
        UUID(Guid value) { this.value = value; }
        public static UUID RandomUUID() => new UUID(Guid.NewGuid());
        public override string ToString() => value.ToString();
    }

    public sealed partial class Locale : Java.Lang.Object
    {
        public Locale(string language, string country = "") { Language = language; Country = country; }
        public string Language { get; }
        public string Country { get; }
        /// <summary>
        /// This is always en_US and never reads the device setting. Each read also returns a new
        /// instance.
        /// </summary>
        public static Locale Default => new Locale("en", "US");
        public override string ToString() => Country == "" ? Language : Language + "_" + Country;
    }

}

namespace Java.Util.Concurrent
{
    public interface ICallable : IJavaObject { Java.Lang.Object Call(); }
    public interface IExecutor : IJavaObject { void Execute(Java.Lang.IRunnable command); }
    public interface IExecutorService : IExecutor { }
    public interface IFuture : IJavaObject { Java.Lang.Object Get(); bool IsDone { get; } bool Cancel(bool mayInterruptIfRunning); }
    public interface IBlockingQueue : IJavaObject { }

    public static partial class Executors
    {
        public static IExecutorService NewSingleThreadExecutor() => new SerialExecutor();

        // Runs what it is given one at a time, in order, off the caller's thread.
        sealed class SerialExecutor : Java.Lang.Object, IExecutorService
        {
            System.Threading.Tasks.Task tail = System.Threading.Tasks.Task.CompletedTask;
            public void Execute(Java.Lang.IRunnable command)
            {
                // Each command is chained onto the previous task, so commands run in order, one
                // after another. Each may land on a different thread-pool thread, unlike Java's
                // single dedicated worker thread.
                lock (this) tail = tail.ContinueWith(_ => command.Run(), System.Threading.Tasks.TaskScheduler.Default);
            }
        }
    }

    public partial class PriorityBlockingQueue : Java.Lang.Object, IBlockingQueue
    {
        public PriorityBlockingQueue() { }
        protected PriorityBlockingQueue(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

}

namespace Java.Util.Concurrent.Atomic
{
    public partial class AtomicBoolean : Java.Lang.Object
    {
        int value;
        public AtomicBoolean() { }
        public AtomicBoolean(bool initialValue) { value = initialValue ? 1 : 0; }
        protected AtomicBoolean(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

}

namespace Java.Lang
{
    public abstract partial class Enum : Object, IComparable, Java.IO.ISerializable
    {
        readonly string name;
        readonly int ordinal;
        protected Enum(string name, int ordinal) { this.name = name; this.ordinal = ordinal; }
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public string Name() => name;
        /// <summary>
        /// An argument that is not an Enum, including null, is compared as ordinal 0, where Java
        /// throws. For example, ordinal 3 against null gives 3.
        /// </summary>
        public int CompareTo(Object o) => ordinal - ((o as Enum)?.ordinal ?? 0);
        public override string ToString() => name ?? base.ToString();
    }
}

namespace Java.Lang.Ref
{
    public partial class Reference : Java.Lang.Object
    {
        WeakReference<Java.Lang.Object> target;
        protected Reference() { }
        protected Reference(Java.Lang.Object referent) { target = new WeakReference<Java.Lang.Object>(referent); }
        protected Reference(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
    public partial class WeakReference : Reference
    {
        public WeakReference(Java.Lang.Object referent) : base(referent) { }
        protected WeakReference(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Java.Lang.Annotation
{
    public interface IAnnotation : IJavaObject
    {
        Java.Lang.Class AnnotationType();
        bool Equals(Java.Lang.Object obj);
        int GetHashCode();
        string ToString();
    }
}

namespace Java.Net
{
    public partial class URL : Java.Lang.Object
    {
        /// <summary>
        /// Any string is accepted without a check, unlike java.net.URL, which throws
        /// MalformedURLException. Path then gives null for a spec that is not an absolute URI.
        /// </summary>
        public URL(string spec) { Spec = spec; }
        protected URL(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public string Spec { get; }
        public string Path => Uri.TryCreate(Spec, UriKind.Absolute, out var u) ? u.AbsolutePath : null;
        public override string ToString() => Spec;
    }

    public abstract partial class URLConnection : Java.Lang.Object
    {
        protected URLConnection(URL url) { URL = url; }
        protected URLConnection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public URL URL { get; }
    }

    public abstract partial class HttpURLConnection : URLConnection
    {
        protected HttpURLConnection(URL u) : base(u) { }
        protected HttpURLConnection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class InetAddress : Java.Lang.Object, Java.IO.ISerializable
    {
        protected InetAddress(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        InetAddress(string host) { HostName = host; }
        public string HostName { get; }
    }
}

namespace Java.Security
{
    public interface IKey : IJavaObject, Java.IO.ISerializable { string Algorithm { get; } string Format { get; } byte[] GetEncoded(); }
    public interface IPrivateKey : IKey { }
    public interface IPublicKey : IKey { }

    public sealed partial class KeyPair : Java.Lang.Object, Java.IO.ISerializable
    {
        public KeyPair(IPublicKey publicKey, IPrivateKey privateKey) { Public = publicKey; Private = privateKey; }
        public IPublicKey Public { get; }
        public IPrivateKey Private { get; }
    }

}

namespace Javax.Crypto.Interfaces
{
    public interface IDHKey : IJavaObject { }
    public interface IDHPublicKey : IDHKey, Java.Security.IPublicKey { }
}
