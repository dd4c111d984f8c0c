namespace ValvaLor.Core.ViewModels.Login
{
    public class ForgotPasswordLinkViewModel : BaseViewModel
    {
        protected override string CaptureId => string.Empty;

        /// <summary>
        /// Runs each time the view appears, so the request page is dropped from the stack once this
        /// confirmation shows.
        /// </summary>
        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // remove previous forgot pass - the next page already has back button and we don't want them to go back to the
            //  forgot pass and hit submit again.
            NavigationService.RemovePreviousPage(typeof(ForgotPasswordViewModel));
        }
    }
}
