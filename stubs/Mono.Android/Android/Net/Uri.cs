// Stand-in for Android.Net.Uri of Android's Mono.Android: parses the text with System.Uri.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Net
{
    public abstract partial class Uri : Java.Lang.Object, Android.OS.IParcelable
    {
        public static Uri Parse(string uriString) => new StringUri(uriString);

        public abstract string Scheme { get; }
        public abstract string Host { get; }
        public abstract string Path { get; }
        public abstract string Query { get; }
        public abstract string Fragment { get; }
        public abstract IList<string> PathSegments { get; }
        public virtual string LastPathSegment => PathSegments.LastOrDefault();
        public virtual string EncodedQuery => null;
        public virtual int Port => -1;

        sealed class StringUri : Uri
        {
            readonly string text;
            readonly System.Uri uri;
            /// <summary>
            /// A relative text leaves uri null, so Query and Fragment give null here, unlike
            /// Android, which still parses them out of it.
            /// </summary>
            public StringUri(string text) { this.text = text ?? ""; System.Uri.TryCreate(this.text, UriKind.Absolute, out uri); }
            public override string Scheme => uri?.Scheme;
            public override string Host => uri?.Host;
            public override int Port => uri == null || uri.IsDefaultPort ? -1 : uri.Port;
            public override string Path => uri != null ? System.Uri.UnescapeDataString(uri.AbsolutePath) : text.Split('?', '#')[0];
            public override string EncodedQuery => uri == null || uri.Query.Length == 0 ? null : uri.Query.Substring(1);
            public override string Query => EncodedQuery == null ? null : System.Uri.UnescapeDataString(EncodedQuery);
            public override string Fragment => uri == null || uri.Fragment.Length == 0 ? null : uri.Fragment.Substring(1);
            public override IList<string> PathSegments => (Path ?? "").Split('/', StringSplitOptions.RemoveEmptyEntries).ToList();
            public override string ToString() => text;
            public override bool Equals(object obj) => obj is StringUri u && u.text == text;
            public override int GetHashCode() => text.GetHashCode();
        }
    }
}
