/*
 * Warns that a primary account cannot be closed in the app and offers to call support instead.
 * Prepare stores the account, which Title and Description1Label both read. Title is empty for a
 * shared account. ConfirmCommand opens a tel: URI built from the localized support number, closes
 * this screen, then drops the quick actions page from the back stack.
 */
using System.Threading.Tasks;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels.Dashboard;
using MvvmCross.Commands;
using MvvmCross.Navigation;

namespace ValvaLor.Core.ViewModels.Dashboard
{
	public class ClosePrimaryAccountWarningViewModel : BaseViewModel<Account>
	{
		protected override string CaptureId => string.Empty;

		private readonly IPlatformService _platformService;
		Account _primaryAccount;
		IMvxAsyncCommand _confirmCommand;

		public ClosePrimaryAccountWarningViewModel(IPlatformService platformService) : base(null, false)
		{
			_platformService = platformService;
		}

		/// <summary>
		/// Reads the account set in Prepare, so it throws if bound before Prepare has run.
		/// </summary>
		public string Title => _primaryAccount.IsShared ? string.Empty : GetText(nameof(Title));

		private string _description1Label = string.Empty;
		public string Description1Label { get => _description1Label; set => SetProperty(ref _description1Label, value); }

		public IMvxAsyncCommand ConfirmCommand => _confirmCommand ?? (_confirmCommand = new MvxAsyncCommand(async () =>
		 {
			 // The number comes from localized text, so the dialled number follows the text
			 // resources.
			 _platformService.OpenUri("tel:" + GetText("SupportPhoneNumber"));
			 await NavigationService.Close();
			 // Runs after this screen has closed, so the page below it is also removed.
			 NavigationService.RemovePreviousPage(typeof(QuickActionsViewModel));
		 }));

		public override async Task Initialize()
		{
			await base.Initialize();
			Description1Label = string.Format(GetText(nameof(Description1Label)), _primaryAccount.Name);
		}
		public override void Prepare(Account parameter)
		{
			_primaryAccount = parameter;
		}
	}
}
