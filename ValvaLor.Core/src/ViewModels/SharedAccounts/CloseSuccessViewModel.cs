/*
 * Success screen after closing. Prepare stores the account, puts the last four characters of its
 * number into Description, and picks the primary button text from _hasPhysicalCard. Initialize
 * loads the person and formats Heading with the first name only when the response is OK.
 * PrimaryCommand goes to review-and-approve only when there is no physical card. SecondaryCommand
 * runs an empty action.
 */
using System.Net;
using System.Threading.Tasks;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.ViewModels.Dashboard;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    public class CloseSuccessViewModel : BaseViewModel<Account>
    {
        private readonly IUserModel _userModel;
        private readonly IDialogs _dialogs;

        private Account _account;

        private bool _hasPhysicalCard;
        public bool HasPhysicalCard
        {
            get => _hasPhysicalCard;
            set => SetProperty(ref _hasPhysicalCard, value);
        }

        private string _heading;
        private string _description;
        private string _primaryText;

        private IMvxAsyncCommand _primaryCommand;
        private IMvxAsyncCommand _secondaryCommand;

        protected override string CaptureId => string.Empty;

        public CloseSuccessViewModel(IUserModel userModel, IDialogs dialogs)
        {
            _userModel = userModel;
            _dialogs = dialogs;
        }

        public override void Prepare(Account parameter)
        {
            _account = parameter;

            // The length argument works out to 4, so this takes the last four characters:
            // "0012345678" gives "5678". It requires AccountNumber to be non-null and at least
            // four characters long; otherwise Substring throws.
            Description = string.Format(GetText(nameof(Description)), _account.AccountNumber.Substring(_account.AccountNumber.Length - 4, _account.AccountNumber.Length - (_account.AccountNumber.Length - 4)));

            // The field is read once, at Prepare time. Setting HasPhysicalCard later does not
            // recompute PrimaryText.
            if (_hasPhysicalCard)
            {
                PrimaryText = GetText("FundAccountButton");
            }
            else
            {
                PrimaryText = GetText("ContinueButton");
            }
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            var person = await _userModel.GetPerson();
            // When the person is null or the status is not OK, Heading stays unset and no error is
            // shown.
            if (person?.StatusCode == HttpStatusCode.OK)
            {
                Heading = string.Format(GetText(nameof(Heading)), person.FirstName);
            }
        }

        public string Heading
        {
            get => _heading;
            set => SetProperty(ref _heading, value);
        }

        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        public string PrimaryText
        {
            get => _primaryText;
            set => SetProperty(ref _primaryText, value);
        }

        public IMvxAsyncCommand PrimaryCommand => _primaryCommand ?? (
          _primaryCommand = new MvxAsyncCommand(async () =>
          {
          // The flag is read when the command runs, so this check reflects its current value,
          // unlike PrimaryText.
          if (!_hasPhysicalCard)
            await NavigationService.Navigate<ReviewAndApproveViewModel>();
          })
        );

        public IMvxAsyncCommand SecondaryCommand => _secondaryCommand ?? (
          _secondaryCommand = new MvxAsyncCommand(async () =>
          {

          })
        );
    }
}
