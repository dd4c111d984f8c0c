using MvvmCross;
using MvvmCross.Localization;

namespace ValvaLor.Core.Utils
{
    public static class StringConstants
    {
        readonly static IMvxTextProvider _textProvider;

        static StringConstants()
        {
            // Resolved from the MvvmCross IoC container once, the first time the class is used;
            // each property read then looks its key up again.
            _textProvider = Mvx.IoCProvider.Resolve<IMvxTextProvider>();
        }

        public static string NEXT { get => _textProvider.GetText("Shared", "NextKey"); }
        public static string DONE { get => _textProvider.GetText("Shared", "DoneKey"); }

    }
}
