// Stand-in for java.io of Android's Mono.Android: a File is a path on this machine.
using System;
using Android.Runtime;

namespace Java.IO
{
    public partial class File : Java.Lang.Object, ISerializable
    {
        public File(string pathname) { Path = pathname; }
        public File(File parent, string child) { Path = System.IO.Path.Combine(parent.Path, child); }
        public File(string parent, string child) { Path = System.IO.Path.Combine(parent, child); }
        public string Path { get; }
        public string AbsolutePath => System.IO.Path.GetFullPath(Path);
        public string Name => System.IO.Path.GetFileName(Path);
        public long Length() => System.IO.File.Exists(Path) ? new System.IO.FileInfo(Path).Length : 0;
        /// <summary>
        /// Always true here, even if the folder existed; Java returns false then.
        /// </summary>
        public bool Mkdirs() { System.IO.Directory.CreateDirectory(Path); return true; }
        public override string ToString() => Path;
    }

}
