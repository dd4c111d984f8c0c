using MvvmCross;
using MvvmCross.Localization;

namespace ValvaLor.Core.Framework
{
    /// <summary>
    /// Texts the layouts read with x:Static, taken from the text tables.
    /// </summary>
    public static class TranslateExtension
    {
        static IMvxTextProvider TextProvider => Mvx.IoCProvider.Resolve<IMvxTextProvider>();

        public static string Today => TextProvider.GetText("Shared", "Today");
        public static string m2mNoInvitation => TextProvider.GetText("M2MShared", "NoInvitationTitle");
        public static string m2mPendingInvitationTitle => TextProvider.GetText("M2MShared", "PendingInvitationBody");
    }
}
