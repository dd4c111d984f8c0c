/*
 * Result screen for a failed contact info update that supplies only its capture id.
 */
namespace ValvaLor.Core.ViewModels.Settings
{
    public class ContactInfoUpdatedFailedViewModel : BaseViewModel
    {
        protected override string CaptureId => "settings.setEmailOrPhone";
    }
}
