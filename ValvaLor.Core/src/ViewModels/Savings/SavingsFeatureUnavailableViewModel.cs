/*
 * Tells the user that a savings feature is unavailable, wording the message for either closing or
 * opening a savings account.
 */
namespace ValvaLor.Core.ViewModels.Savings
{
    public class SavingsFeatureUnavailableViewModel : BaseViewModel
    {
        protected override string CaptureId => "";

        public string Description
        {
            get
            {
                // Evaluated on each read against whichever view model the navigation service
                // reports as current.
                var closingFeature = NavigationService.CurrentViewModel is ConfirmSavingsAccountCloseViewModel;
                return string.Format(GetText("Description"), closingFeature ? GetText("CloseSavings") : GetText("OpenSavings"));
            }
        }

        public SavingsFeatureUnavailableViewModel()
        {
        }
    }


}
