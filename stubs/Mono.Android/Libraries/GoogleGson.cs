// Stand-in for the Gson binding (GoogleGson): the type the bindings name; nothing calls into it.
namespace GoogleGson
{
    public sealed partial class Gson : Java.Lang.Object
    {
        public Gson() { }
    }
}
