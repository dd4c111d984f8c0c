/*
 * Confirms that an invitation was sent, using the contact name from Prepare in its description.
 * Its back action returns to the root tabbed screen.
 */
using MvvmCross.Commands;
using ValvaLor.Core.ViewModels.Dashboard;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    public class SharedAccountsInviteSuccessViewModel : BaseViewModel<string>
    {
        IMvxAsyncCommand _backCommand;
        string _contactName;

        protected override string CaptureId => string.Empty;

        public string ContactName 
        { 
            get => _contactName;
            set => SetProperty(ref _contactName, value);
        }

        /// <summary>
        /// Looks up the format text through the indexer rather than GetText and fills its slot with
        /// ContactName.
        /// </summary>
        public string Description => string.Format(this["Description"], ContactName);

        public override void Prepare(string parameter) => ContactName = parameter;

        public  override IMvxAsyncCommand BackCommand => _backCommand ?? (_backCommand = new MvxAsyncCommand(async () => 
            await NavigationService.BackNavigate<RootTabbedViewModel>()
        ));

        public SharedAccountsInviteSuccessViewModel() : base(null, false) {}
    }
}
