/*
 * Declares the perks state: identifiers and period dates, qualifiers and per-account state, many
 * read-only flags, perk item objects and a display mode. It also declares async operations to load
 * state, invalidate the cached profile, set prompts and qualifiers, check number eligibility and
 * verify a one-time code. Every property except the two callbacks is read-only, so callers can
 * read this state but not assign it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.Models.Perks;
using EligibilityReason = ValvaLor.Api.Enums.EligibilityReason;

namespace ValvaLor.Core.Interfaces.ModelLayer
{
    public interface IPerksModel : IBaseModel
    {
        int PersonId { get; }

        DateTime CurrentPeriodStartDate { get; }

        DateTime CurrentPeriodEndDate { get; }

        PerkUserState PerkUserState { get; }

        Qualifier RegisteredMsisdn { get; }

        Qualifier CurrentActiveMsisdn { get; }

        /// <summary>
        /// Accounts maps string keys to AccountState. RegisteredMsisdn and CurrentActiveMsisdn are
        /// single values of the same Qualifier type that Qualifiers lists.
        /// </summary>
        Dictionary<string, AccountState> Accounts { get; }

        List<Qualifier> Qualifiers { get; }

        bool IsAddMoneyComplete { get; }

        string EligibilityReason { get; }

        /// <summary>
        /// Reason uses the EligibilityReason alias, the enum from ValvaLor.Api.Enums; the
        /// EligibilityReason property above is a separate string member.
        /// </summary>
        EligibilityReason Reason { get; }

        bool IsPerksLoaded { get; }

        bool IsPerksQualificationLoaded { get; }

        bool IsEligible { get; }

        bool IsRegistered { get; }

        bool IsWireless { get; }

        bool IsDdaAccount { get; }

        bool IsByodLoan { get; }

        bool IsLineLinked { get; }

        bool IsAllGoodByod { get; }

        bool IsAllGoodDda { get; }

        bool IsLinkedLineNeeded { get; }

        bool IsPerksRegistrationNeeded { get; }

        bool IsUpgradedPlanNeeded { get; }

        bool IsLineStatusChanged { get; }

        bool IsBanActive { get; }

        bool IsCannotDetermineLineLinked { get; }

        bool IsCannotDetermineActiveBan { get; }

        bool IsFirstTimeQualifyingDepositCompleted { get; }

        bool IsLoanStatusOpen { get; }

        bool IsDdaStatusOpen { get; }

        bool IsBalanceNegative { get; }

        bool IsPrepaid { get; }

        PerkItemInterestPlan PerkItemInterestPlan { get; }

        PerkItemOverdraftProtection PerkItemOverdraftProtection { get; }

        PerkItemInstantFundingSignup PerkItemInstantFundingSignup { get; }

        PerkItemAutoPay PerkItemAutoPay { get; }

        PerkItemDirectDeposit PerkItemDirectDeposit { get; }

        PerkItemByodLoanInterestRate PerkItemByodLoanInterestRate { get; }

        PerkDisplayMode DisplayMode { get; }

        Task LoadPerksModel();

        /// <summary>
        /// RefreshTheView and RefreshPerks are the only settable members, each an async callback a
        /// consumer can assign.
        /// </summary>
        Func<Task> RefreshTheView { get; set; }

        Task InvalidateCachedProfile();

        Task<ResponseBase> SetInitialPrompt(PersonPerkInitialPromptRequest request);

        Task<ResponseBase> SetQualifier(PersonPerkQualifierRequest request);

        Task<GetIdDataResponse> GetIdData();

        Task<EligibilityReason> CheckIsNumberEligible(string phoneNumber);

        Task<ResponseBase> SendOtpCode();

        Task<ResponseBase> VerifyOtpCode(string otpCode);

        Task<PartnerOptionsResponse> GetPartnerOptions();

        Func<Task> RefreshPerks { get; set; }

        /// <summary>
        /// These three status getters are synchronous, unlike the load and request operations
        /// above.
        /// </summary>
        APYPerkStatus GetAPYPerkStatus();

        GYBPerkStatus GetGYBPerkStatus();

        PerkQualifierStatus GetPerkQualifierStatus();
    }
}
