/*
 * Declares a screen view model that adds nothing to its base beyond an empty capture id.
 */
using ValvaLor.Core.Helpers;
using MvvmCross.Navigation;

namespace ValvaLor.Core.ViewModels.More
{
    public class AboutUsViewModel : BaseViewModel
    {

        protected override string CaptureId => string.Empty;

        public AboutUsViewModel(IMvxNavigationService navigationService)
        {
        }
    }
}
