/*
 * Adds nothing to its base view model except an empty CaptureId.
 */
namespace ValvaLor.Core.ViewModels.Modals
{
    public class RestrictedAccountUnavailableViewModel : BaseViewModel
    {
        protected override string CaptureId => string.Empty;
    }
}
