/*
 * Backs a help screen of direct deposit tips, with three text properties and three commands that
 * each log a click event before going back, opening the early direct deposit disclosure, or
 * opening the FAQ tab of support.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Support;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    public class HelpfulTipsViewModel : BaseViewModel
    {
        protected override string CaptureId => "directDeposit.help.detailView";

        /// <summary>
        /// Each text property calls GetCallerMemberText on every read.
        /// </summary>
        public string FirstCheckmarkFirstDescription => GetCallerMemberText();
        public string FirstCheckmarkSecondDescription => GetCallerMemberText();
        public string SecondCheckmarkSecondDescription => GetCallerMemberText();

        /// <summary>
        /// Overrides the base back command so the exit event is logged before the base behavior
        /// runs.
        /// </summary>
        public override IMvxAsyncCommand BackCommand => new MvxAsyncCommand(async () =>
        {
            LogCommand("directDeposit.help.exitModal", null, FunctionalLoggingEventType.clicked);
            
            await base.BackCommand.ExecuteAsync();
        });
        
        public IMvxAsyncCommand SeeDetailsCommand => new MvxAsyncCommand(async () =>
        {
           LogCommand("directDeposit.help.viewEddDisclaimer", null, FunctionalLoggingEventType.clicked);
            
            await NavigationService.Navigate<EarlyDirectDepositDisclosureViewModel>();
        });

        public IMvxAsyncCommand FAQCommand => new MvxAsyncCommand(async () =>
        {
            LogCommand("directDeposit.help.vistFaqs", null, FunctionalLoggingEventType.clicked);
            
            await NavigationService.Navigate<SupportViewModel, SupportTab>(SupportTab.Faq);
        });
    }
}
