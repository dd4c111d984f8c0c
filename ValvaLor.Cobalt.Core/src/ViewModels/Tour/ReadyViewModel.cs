using ValvaLor.Core.ViewModels;

namespace ValvaLor.Cobalt.Core.ViewModels.Tour
{
    /// <summary>
    /// no bullets or image
    /// </summary>
    public class ReadyViewModel : BaseViewModel
    {
        /// <summary>
        /// Derives from BaseViewModel directly, so it has no image sizing or download error
        /// command.
        /// </summary>
        protected override string CaptureId => string.Empty;
    }
}
