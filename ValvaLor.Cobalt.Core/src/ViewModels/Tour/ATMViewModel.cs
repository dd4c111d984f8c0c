/*
 * Tour tab with no members of its own: TourTabViewModel supplies the screen-based image size and
 * the download-error flag and command.
 */
using ValvaLor.Core.Interfaces.Services;

namespace ValvaLor.Cobalt.Core.ViewModels.Tour
{
    /// <summary>
    /// bullet points
    /// </summary>
    public class ATMViewModel : TourTabViewModel
    {
        protected override string CaptureId => string.Empty;

        public ATMViewModel(IPlatformService platformService) : base(platformService)
        {
        }
    }
}
