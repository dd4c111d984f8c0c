/*
 * Confirmation screen with no state or commands of its own.
 */
namespace ValvaLor.Core.ViewModels.Cards
{
    public class ResendCardConfirmationViewModel : BaseViewModel
    {
        protected override string CaptureId => string.Empty;
    }
}
