/*
 * Shows a notification's question and answer options as an overlay, then acts on the option the
 * user picks. Prepare copies the notification's body, message and options into the bound
 * properties, replacing the title the constructor set. UpdateOption saves the answer through the
 * workflow helper and loads the primary checking account. It then logs the choice and closes the
 * overlay. For any option type outside the five dismiss cases, it also hands off to the helper's
 * CUINavigate to move to the next screen.
 */
using System;
using System.Collections.Generic;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using MvvmCross.Commands;
using Newtonsoft.Json;

namespace ValvaLor.Core.ViewModels.Dashboard
{
	public class CUIActionsViewModel : BaseViewModel<OverlayCUIOptions>
	{
		protected override string CaptureId => string.Empty;

		private readonly WorkFlowHelper _workflowHelper;
		private readonly IUserModel _userService;
		private readonly IAccountModel _accountService;
		/// <summary>
		/// Set only in Prepare; UpdateOption reads its Id and redirect URL, so the command must not
		/// run before Prepare.
		/// </summary>
		Notification _cuiNotificiation;
		private readonly IPerksModel _perksModel;
		private readonly IPlatformService _platformService;
		private readonly ILocationExplanationViewModelService _locationExplanationViewModelService;
		private readonly IClickSwitchModel _clickSwitchModel;
		private readonly IDialogs _userDialogs;

		private IEnumerable<Option> _options;
		public IEnumerable<Option> Options { get => _options; set => SetProperty(ref _options, value); }

		private string _questionDescription;
		public string QuestionDescription { get => _questionDescription; set => SetProperty(ref _questionDescription, value); }

		private string _questionTitle = string.Empty;
		public string QuestionTitle { get => _questionTitle; set => SetProperty(ref _questionTitle, value); }

		public CUIActionsViewModel(IUserModel userService, IAccountModel accountService, IDialogs userDialogs, IPerksModel perksModel, ILocationExplanationViewModelService locationExplanationViewModelService, IPlatformService platformService, IClickSwitchModel clickSwitchModel) : base(null, false)
		{
			_userService = userService;
			_workflowHelper = new WorkFlowHelper();
			_accountService = accountService;
			_userDialogs = userDialogs;
			_perksModel = perksModel;
			_locationExplanationViewModelService = locationExplanationViewModelService;
			_platformService = platformService;
			_clickSwitchModel = clickSwitchModel;
			// Fallback title, shown only until Prepare overwrites it with the notification's
			// ModalMessage.
			QuestionTitle = GetText("CUIActionsLabel");
		}

		public override void Prepare(OverlayCUIOptions parameter)
		{
			_cuiNotificiation = parameter.CuiNotification;
			QuestionDescription = _cuiNotificiation.ModalBody;
			QuestionTitle = _cuiNotificiation.ModalMessage;
			Options = _cuiNotificiation.Options;
		}

		private IMvxAsyncCommand<int> _updateOption;
		/// <summary>
		/// Built once on first access and cached, so every binding shares one command; typeId is
		/// the integer value of a NotificationOptionType.
		/// </summary>
		public IMvxAsyncCommand<int> UpdateOption => _updateOption ?? (_updateOption = new MvxAsyncCommand<int>(async (int typeId) =>
		{
			// The answer is saved before any logging or navigation, so it is recorded even for the
			// dismiss cases.
			await _workflowHelper.UpdateCuiQuestion(_cuiNotificiation.Id, (NotificationOptionType)typeId, _userService);
			var primaryAccount = await _accountService.GetPrimaryCheckingAccount(false);
			// Built for every option, but only the default branch passes it on to CUINavigate.
			var account = new DisplayAccount(primaryAccount, GetText, nameof(DashboardViewModel), _perksModel, Mvx.IoCProvider.Resolve<Config>());
			// The log payload pairs the notification id with the raw option number the view passed
			// in.
			LogCommand("cuiHeader", JsonConvert.SerializeObject(new { notificationId = _cuiNotificiation.Id, actionId = typeId}), FunctionalLoggingEventType.completed);
			switch ((NotificationOptionType)typeId)
			{
				//Case Nav to fallback page, don't remove previous page from the stack
				case NotificationOptionType.DismissRedirect_1:
				// These option types end here: the overlay closes and no further navigation
				// follows.
				case NotificationOptionType.DismissRemind_6:
				case NotificationOptionType.DismissRedirect_9:
				case NotificationOptionType.DismissRedirect_12:
				case NotificationOptionType.DismissRedirect_13:
					await NavigationService.Close();
					break;
				//Case Nav to next page
				default:
                    // This overlay closes first, as its Close does, so the next screen is not left
                    // under the question.
                    await NavigationService.Close();
					// Receives the notification's redirect URL and the account built above; "CUI"
					// is passed as the source label.
					await _workflowHelper.CUINavigate((NotificationOptionType)typeId, _accountService, NavigationService, _perksModel, _userDialogs, _userService, _textProvider, _locationExplanationViewModelService, account, _platformService, _cuiNotificiation.NotificationRedirectUrl, _logService, _clickSwitchModel, "CUI");
					break;
			}
		}));
	}
}
