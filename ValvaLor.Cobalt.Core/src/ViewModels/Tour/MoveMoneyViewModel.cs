/*
 * Tour tab with no members of its own; image dimensions and the DownloadError flag come from
 * TourTabViewModel.
 */
using ValvaLor.Core.Interfaces.Services;

namespace ValvaLor.Cobalt.Core.ViewModels.Tour
{
    /// <summary>
    /// no bullets
    /// </summary>
    public class MoveMoneyViewModel : TourTabViewModel
    {
        public MoveMoneyViewModel(IPlatformService platformService) : base(platformService)
        {
        }

        protected override string CaptureId { get => string.Empty; }
    }
}
