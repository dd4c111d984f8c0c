/*
 * Settings view model that adds only a capture identifier override to its base.
 */
using ValvaLor.Core.ViewModels;

namespace ValvaLor.Cobalt.Core.ViewModels.Settings
{
    public class EligibleNumbersInfoViewModel : BaseViewModel
    {
        protected override string CaptureId => string.Empty;
    }
}
