// Stand-in for Java.Lang.Object of Android's Mono.Android: there is no Java behind it.
namespace Java.Lang
{
    public class Object : System.IDisposable
    {
        public virtual void Dispose() { }
    }
}
