/*
 * Abstract view model whose only member sets the capture id for the change-PIN success screen.
 */
namespace ValvaLor.Core.ViewModels.Settings
{
    public abstract class PinUpdateSuccessViewModel : BaseViewModel
    {
        protected override string CaptureId => "securitySettings.changePin";
    }
}
