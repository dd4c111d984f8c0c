/*
 * Tour tab that only forwards its platform service to TourTabViewModel, which uses it once in the
 * constructor to size the tour image.
 */
using ValvaLor.Core.Interfaces.Services;

namespace ValvaLor.Cobalt.Core.ViewModels.Tour
{
    /// <summary>
    /// no bullet points
    /// </summary>
    public class AddMoneyViewModel : TourTabViewModel
    {        
        public AddMoneyViewModel(IPlatformService platformService) : base(platformService)
        {
        }

        protected override string CaptureId { get => string.Empty; }
    }
}
