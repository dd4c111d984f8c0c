/*
 * Text-only modal with no dependencies or commands; both labels are resolved through
 * GetCallerMemberText on every read, without caching.
 */
namespace ValvaLor.Core.ViewModels.Perks.Modal
{
    public class PerksAutoPayDetailsViewModel : BaseViewModel
    {
        protected override string CaptureId => string.Empty;
        public string AutoPayDetailInfoLabel => GetCallerMemberText();

        public string AutoPayDetailContactLabel => GetCallerMemberText();

        public PerksAutoPayDetailsViewModel()
        {
        }
    }
}
