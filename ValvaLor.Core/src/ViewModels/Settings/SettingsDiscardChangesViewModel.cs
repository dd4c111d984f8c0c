/*
 * Result view model for a discard-changes prompt that returns a bool to its caller; its only
 * member is an empty capture id.
 */
using ValvaLor.Core.Models.Settings;

namespace ValvaLor.Core.ViewModels.Settings
{
    public class SettingsDiscardChangesViewModel : BaseViewModelResult<bool>
    {
        protected override string CaptureId => string.Empty;
    }
}
