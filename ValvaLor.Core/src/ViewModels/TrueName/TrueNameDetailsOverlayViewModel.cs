/*
 * Provides an overlay view model with only base behaviour, whose empty CaptureId skips the load
 * log.
 */
using ValvaLor.Core.Interfaces.Services;

namespace ValvaLor.Core.ViewModels.TrueName
{
    public class TrueNameDetailsOverlayViewModel : BaseViewModel
    {
        protected override string CaptureId => string.Empty;
    }
}
