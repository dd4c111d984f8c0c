// Stand-in for TimberLog.Timber: log lines go to every planted tree; a DebugTree writes them to Android's log.
using System.Collections.Generic;

namespace TimberLog
{
    public class Timber
    {
        static readonly List<Tree> forest = new List<Tree>();

        public static void Plant(Tree tree) { lock (forest) forest.Add(tree); }
        public static void UprootAll() { lock (forest) forest.Clear(); }

        static void Log(int priority, string message, object[] args)
        {
            if (args != null && args.Length > 0) message = string.Format(message, args);
            Tree[] trees;
            lock (forest) trees = forest.ToArray();
            foreach (var tree in trees) tree.Log(priority, null, message);
        }

        public static void D(string message, params object[] args) => Log(3, message, args);
        public static void I(string message, params object[] args) => Log(4, message, args);
        public static void W(string message, params object[] args) => Log(5, message, args);
        public static void E(string message, params object[] args) => Log(6, message, args);

        public abstract class Tree : Java.Lang.Object
        {
            protected internal abstract void Log(int priority, string tag, string message);
        }

        public class DebugTree : Tree
        {
            protected internal override void Log(int priority, string tag, string message)
            {
                tag ??= "Timber";
                switch (priority)
                {
                    case 6: Android.Util.Log.Error(tag, message); break;
                    case 5: Android.Util.Log.Warn(tag, message); break;
                    case 4: Android.Util.Log.Info(tag, message); break;
                    default: Android.Util.Log.Debug(tag, message); break;
                }
            }
        }
    }
}
