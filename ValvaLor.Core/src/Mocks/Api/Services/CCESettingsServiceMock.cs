/*
 * Returns fixed, in-memory notification settings for the ICCESettingsService interface and ignores
 * every argument it is given. GetCCESettings builds a nested object graph on each call: six use
 * cases, grouped into three categories, attached to two accounts, then wrapped in one response and
 * returned after a short delay. The update and registration methods return a successful status at
 * once and store nothing. So a later GetCCESettings or GetCCEGeneralSettings call returns the same
 * data no matter what was sent before. No state is kept between calls, and no particular call
 * order is needed.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Core.Mocks.Api.Services
{
    /// <summary>
    /// Has no fields, so each call builds new objects and callers cannot see each other's changes.
    /// </summary>
    public class CCESettingsServiceMock : BaseModelMock, ICCESettingsService
    {
        /// <summary>
        /// Neither personId nor cancellationToken is read, so every person gets the same two
        /// accounts and the same categories.
        /// </summary>
        public async Task<CCESettingsResponse> GetCCESettings(int personId, CancellationToken cancellationToken = default)
        {
            // This use case takes an amount: the starting value of 100 lies inside the 1 to 2000
            // range. Its Order of 1 is higher than the low-balance Order of 0, so a consumer that
            // sorts by Order shows it second, even though it is added to the list first.
            var useCase1 = new CCESettingsUseCase
            {
                Id = "spendnotification",
                DisplayName = "Debit Card Activity",
                DisplaySubCaption =
                    "Send notifications when I spend over the amount set below on any single purchase:",
                CommType = CCECommType.CustomComms_CustomComms,
                PushEnabled = true,
                EmailEnabled = true,
                CommAccountType = AccountType.AccountType_Checking,
                ConfigurableField = "Send notifications when I spend over the amount set below on any single purchase:",
                ConfigurableFieldType = CCEConfigurableFieldType.CurrencyInput,
                ConfigurableValue = 100,
                ConfigurableValueMax = 2000,
                ConfigurableValueMin = 1,
                Order = 1
            };

            var useCase2 = new CCESettingsUseCase
            {
                Id = "lowbalance",
                DisplayName = "Low balance",
                DisplaySubCaption = "Send notifications when my balance drops below the amount set below:",
                CommType = CCECommType.CustomComms_CustomComms,
                PushEnabled = true,
                EmailEnabled = false,
                CommAccountType = AccountType.AccountType_Checking,
                ConfigurableField = "Send notifications when my balance drops below the amount set below:",
                ConfigurableValue = 50,
                ConfigurableFieldType = CCEConfigurableFieldType.CurrencyInput,
                ConfigurableValueMax = 2000,
                ConfigurableValueMin = 1,
                Order = 0
            };

            // This is a plain on/off use case. Its field type is Unknown, its field and value are
            // left at their defaults, and its min and max are zero, so it has no amount to edit.
            // Order is not set, so it keeps whatever default the model gives it, as do the three
            // use cases below.
            var perksUseCase = new CCESettingsUseCase
            {
                Id = "4%apystatus",
                DisplayName = "4.00% APY status",
                DisplaySubCaption = "Send notifications about 4.00% APY* status.",
                CommType = CCECommType.CustomComms_CustomComms,
                PushEnabled = true,
                EmailEnabled = true,
                CommAccountType = AccountType.AccountType_Checking,
                ConfigurableFieldType = CCEConfigurableFieldType.Unknown,
                ConfigurableField = default,
                ConfigurableValue = default,
                ConfigurableValueMax = 0,
                ConfigurableValueMin = 0
            };

            var gotYourBackUseCase = new CCESettingsUseCase
            {
                Id = "gybactivation",
                DisplayName = "Got Your Back status",
                DisplaySubCaption = "Send notifications when Got Your Back* overdraft protection status changes.",
                CommType = CCECommType.CustomComms_CustomComms,
                PushEnabled = true,
                EmailEnabled = true,
                CommAccountType = AccountType.AccountType_Checking,
                ConfigurableFieldType = CCEConfigurableFieldType.Unknown,
                ConfigurableField = default,
                ConfigurableValue = default,
                ConfigurableValueMax = 0,
                ConfigurableValueMin = 0
            };

            var interestDepositUseCase = new CCESettingsUseCase
            {
                Id = "InterestEarned",
                DisplayName = "Interest received",
                DisplaySubCaption = "Send notifications when earned interest is added to my account.",
                CommType = CCECommType.CustomComms_CustomComms,
                PushEnabled = true,
                EmailEnabled = true,
                CommAccountType = AccountType.AccountType_Checking,
                ConfigurableFieldType = CCEConfigurableFieldType.Unknown,
                ConfigurableField = default,
                ConfigurableValue = default,
                ConfigurableValueMax = 0,
                ConfigurableValueMin = 0
            };

            var directDepositUseCase = new CCESettingsUseCase
            {
                Id = "directdepositalerts",
                DisplayName = "Direct deposit funds available",
                DisplaySubCaption = "Send notifications when direct deposit funds become available for use",
                CommType = CCECommType.CustomComms_CustomComms,
                PushEnabled = true,
                EmailEnabled = true,
                CommAccountType = AccountType.AccountType_Checking,
                ConfigurableFieldType = CCEConfigurableFieldType.Unknown,
                ConfigurableField = default,
                ConfigurableValue = default,
                ConfigurableValueMax = 0,
                ConfigurableValueMin = 0
            };

            // The list order here (spend, then low balance) is the insertion order. It differs
            // from the Order values set on the two items.
            var useCaseList = new List<CCESettingsUseCase>();
            useCaseList.Add(useCase1);
            useCaseList.Add(useCase2);

            var perksNotifications = new List<CCESettingsUseCase>();
            perksNotifications.Add(perksUseCase);
            perksNotifications.Add(gotYourBackUseCase);

            var depositNotifications = new List<CCESettingsUseCase>();
            depositNotifications.Add(interestDepositUseCase);
            depositNotifications.Add(directDepositUseCase);

            // Only the account object is created here; its scalar properties are filled in further
            // down, after its categories are built.
            var cceAccount = new CCEAccount();
            var cceUseCaseCategory = new CCEUseCaseCategory();
            cceUseCaseCategory.UseCases = useCaseList;
            cceUseCaseCategory.CategoryName = "Balance & Card";

            var ccePerksCategory = new CCEUseCaseCategory();
            ccePerksCategory.UseCases = perksNotifications;
            ccePerksCategory.CategoryName = "My Perks";

            // This one category instance goes into both accounts' SettingsCategories, so both
            // accounts hold the very same object. A change made through one account's copy shows
            // up under the other account in the same response.
            var cceDepositCategory = new CCEUseCaseCategory();
            cceDepositCategory.UseCases = depositNotifications;
            cceDepositCategory.CategoryName = "Deposits";

            cceAccount.SettingsCategories = new List<CCEUseCaseCategory>
            {
                cceUseCaseCategory,
                ccePerksCategory,
                cceDepositCategory
            };


            // Both accounts share PersonAccountId 1 but have different AccountIds (100 and 600).
            // Code that tells accounts apart must key on AccountId.
            cceAccount.AccountName = "mock checking";
            cceAccount.AccountId = 100;
            cceAccount.PersonAccountId = 1;
            cceAccount.ReceiveNotificationComms = true;

            // The shared savings account lists only the Deposits category. The balance/card and
            // perks categories appear only on the checking account.
            var cceSharedSavingsAccount = new CCEAccount
            {
                AccountId = 600,
                AccountName = "Shared Savings",
                PersonAccountId = 1,
                ReceiveNotificationComms = true,
                SettingsCategories = new List<CCEUseCaseCategory>
                {
                    cceDepositCategory
                }
            };

            // All four opt-out flags are true while HasUnsubscribedAll is false. PushEnabled is
            // Unknown here, even though RegisterForPushNotifications reports Yes.
            var response = new CCESettingsResponse()
            {
                HasUnsubscribedAll = false,
                OptOutReceiveEmailMarketingComms = true,
                OptOutReceivePushMarketingComms = true,
                OptOutReceiveEmailPaymentComms = true,
                OptOutReceivePushPaymentComms = true,
                PushEnabled = CCEPushEnabledStatus.Unknown,
                AccountSettings = new List<CCEAccount>
                {
                    cceAccount,
                    cceSharedSavingsAccount
                },
                StatusCode = HttpStatusCode.OK
            };

            
            // The 700 ms wait simulates network latency. The cancellation token is not passed to
            // it, so cancelling does not cut the wait short.
            await Task.Delay(700);
            return response;
        }

        /// <summary>
        /// The request is discarded; the next GetCCESettings call still returns the fixed values
        /// above.
        /// </summary>
        public Task<ResponseBase> SetCCESettings(UpdateCCESettingsRequest userPrefs, CancellationToken cancellationToken = default)
        {
            return Task.FromResult(new ResponseBase
            {
                StatusCode = HttpStatusCode.OK
            });
        }

        /// <summary>
        /// Always reports push registration as Yes. GetCCESettings does not reflect this and keeps
        /// returning Unknown.
        /// </summary>
        public Task<CCERegistrationResponse> RegisterForPushNotifications(CCERegisterForPushNotificationsRequest registerRequest, CancellationToken cancellationToken = default)
        {
            return Task.FromResult(new CCERegistrationResponse
            {
                StatusCode = HttpStatusCode.OK,
                PushRegistrationFlag = CCEPushEnabledStatus.Yes
            });
        }

        /// <summary>
        /// Neither the opt-in flag nor the account id is applied, so ReceiveNotificationComms stays
        /// true in later reads.
        /// </summary>
        public Task<ResponseBase> SetReceiveNotificationComms(bool optIn, long personAccountId, CancellationToken cancellationToken = default)
        {
            return Task.FromResult(new ResponseBase
            {
                StatusCode = HttpStatusCode.OK
            });
        }

        /// <summary>
        /// The response object is itself a collection, filled with Add. It holds exactly one
        /// category, with CategoryId 0 and setting Id 192, and both channels are enabled.
        /// </summary>
        public Task<CCEGeneralSettingsResponse> GetCCEGeneralSettings(CancellationToken cancellationToken = default)
        {
            var settingsResponse = new CCEGeneralSettingsResponse()
            {
                StatusCode = HttpStatusCode.OK,
            };

            settingsResponse.Add(new CCEGeneralSettingCategory
            {
                CategoryId = 0,
                DisplayName = "Pay friends",
                SubCaption = "Friend requests and instant payments.",
                Order = 0,
                Settings = new CCEGeneralSetting()
                {
                    Id = 192,
                    PushEnabled = true,
                    EmailEnabled = true
                }
            });

            return Task.FromResult(settingsResponse);
        }

        /// <summary>
        /// The update is ignored, and the result is already complete, so callers awaiting it
        /// continue at once, with no delay like the one in GetCCESettings.
        /// </summary>
        public Task<ResponseBase> SetCCEGeneralSettings(UpdateCCEGeneralSettingsRequest userPrefs, CancellationToken cancellationToken = default)
        {
            
            return Task.FromResult(new ResponseBase
            {
                StatusCode = HttpStatusCode.OK
            });
        }
    }
}
