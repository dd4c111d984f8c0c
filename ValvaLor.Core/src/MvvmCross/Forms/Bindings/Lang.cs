using Xamarin.Forms;

namespace MvvmCross.Forms.Bindings
{
    /// <summary>
    /// The short name some pages give MvxLang ({mvx:Lang Key}); it looks the text up the same way.
    /// </summary>
    [ContentProperty("Source")]
    public class Lang : MvxLang
    {
    }
}
