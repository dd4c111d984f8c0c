/*
 * Shows the confirmation screen after a case message is submitted, with the case number placed
 * into a localized label. When the view appears, the page before it is removed from the stack, and
 * HomeCommand switches to the Home tab and returns to the root tabbed view.
 */
using MvvmCross.Commands;

using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Dashboard;
using MvvmCross.Presenters.Hints;

namespace ValvaLor.Core.ViewModels.Support
{
    public class ComposeMessageSuccessViewModel : BaseViewModel<string>
    {
        protected override string CaptureId => "support.caseManagement.openCase";

        public ComposeMessageSuccessViewModel()
            : base(null, false)
        {
        }

        #region Variables

        private string _caseNumberText;

        public string CaseNumberText
        {
            get => _caseNumberText;
            set => SetProperty(ref _caseNumberText, value);
        }

        /// <summary>
        /// The case number passed in is inserted into the localized CaseNumberLabel format string.
        /// </summary>
        public override void Prepare(string parameter) =>
            CaseNumberText = string.Format(GetText("CaseNumberLabel"), parameter);

        #endregion
        
        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Removing the previous page means going back skips the form that was just submitted.
            NavigationService.RemovePreviousPage();
        }

        #region HomeCommand

        private IMvxAsyncCommand _homeCommand;
        public IMvxAsyncCommand HomeCommand => _homeCommand ?? (_homeCommand = new MvxAsyncCommand(async () =>
        {
            // The tab is switched first, and then navigation returns to the root tabbed view.
            await NavigationService.ChangePresentation(new MvxChangeRootTabHint(Pages.Home));
            await NavigationService.BackNavigate<RootTabbedViewModel>();
        }));

        #endregion
    }
}
