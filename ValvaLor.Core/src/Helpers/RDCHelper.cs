using System.Threading.Tasks;
using ValvaLor.Core.ViewModels.Cards;
using ValvaLor.Core.ViewModels.Money.MoveMoney;
using MvvmCross.Navigation;

namespace ValvaLor.Core.Helpers
{
    /// <summary>
    /// Both methods await the navigation service passed in, so exceptions from Navigate reach the
    /// caller.
    /// </summary>
    public static class RDCHelper
    {
        private const string ResourceKey = nameof(RDCHelper);

        // This call involves navigation so it needs to be passed mvxnavigation in thecalling context in the view layer
        public static async Task ConfirmActivateDebitCard(IMvxNavigationService navigationService)
        {
            // No result is read from the navigation.
            await navigationService.Navigate<ActivateCardKickoffViewModel>();
        }

        // This call involves navigation so it needs to be passed mvxnavigation in thecalling context in the view layer
        public static async Task ConfirmAccountFunded(IMvxNavigationService navigationService)
        {
            await navigationService.Navigate<MoveMoneyBillPayAddFundsRedirectViewModel>();
        }
    }
}
