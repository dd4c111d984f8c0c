// Stand-in for the Kotlin standard library binding (Kotlin.Unit, function and reflection interfaces).
using System;
using Android.Runtime;

namespace Kotlin
{
    public sealed partial class Unit : Java.Lang.Object
    {
        Unit() { }
        public static Unit Instance { get; } = new Unit();
        public override string ToString() => "kotlin.Unit";
    }
}

namespace Kotlin.Jvm.Functions
{
    public interface IFunction1 : IJavaObject { Java.Lang.Object Invoke(Java.Lang.Object p0); }
}

namespace Kotlin.Jvm.Internal
{
    public sealed partial class DefaultConstructorMarker : Java.Lang.Object
    {
        DefaultConstructorMarker() { }
    }
}

namespace Kotlin.Reflect
{
    public interface IKClass : IJavaObject { string SimpleName { get; } string QualifiedName { get; } }
}

namespace Kotlin.Coroutines
{
    public interface ICoroutineContext : IJavaObject { }
    public interface IContinuation : IJavaObject
    {
    }
}
