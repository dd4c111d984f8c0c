/*
 * Groups numeric message codes into nested enums by area. Each member has an explicit number, so
 * its integer value never depends on declaration order. Most members fall in one band per area:
 * general 10000s, authorization 20000s, settings 30000s, accounts 40000s, transfers and payments
 * 50000s, onboarding 60000s, money 70000s, legacy registration 80000s, Salesforce 90000s and
 * partner codes from 100000. No number appears in two different enums, so looking up an integer
 * across all of them matches at most one enum.
 */
namespace ValvaLor.Core.Helpers
{
    /// <summary>
    /// The outer class declares nothing of its own and only scopes the enums, so callers name them
    /// as ApiMessageCodes.AccountMessageCode and so on.
    /// </summary>
    public class ApiMessageCodes
    {
        /// <summary>
        /// Account codes run from 40000 to 40013, then jump to 40026, 40030 and 40034. Numbers in
        /// those gaps cast to unnamed values, so stepping through codes by incrementing reaches
        /// undefined members.
        /// </summary>
        public enum AccountMessageCode
        {
            AccountTypeLimitReached = 40000,
            MicroDepositRequired = 40001,
            InvalidMicroDeposit = 40002,
            InvalidMicroDepositMaxTimes = 40003,
            ExternalAccountVerified = 40004,
            InternalAccountAdded = 40005,
            ErrorAddingInternalAccount = 40006,
            AccountPendingVerification = 40007,
            AccountAlreadyExists = 40008,
            InvalidExternalAccount = 40009,
            InvalidAccount = 40010,
            InvalidRoutingNumber = 40011,
            UnableToReinstateExternalAccount = 40012,
            AccountNotFound = 40013,
            AccountDepositVerificationFailed = 40026,
            VerificationCannotBeCompleted = 40030,
            EWSError = 40034,
            /// <summary>
            /// FISDown is 100007, outside the 40000 band and next to the partner codes, yet it
            /// belongs to this enum; casting 100007 to PartnerMessageCode gives an unnamed value.
            /// </summary>
            FISDown = 100007,
        }
        /// <summary>
        /// Authorization codes are split by thousand: 20000s device, person and session state,
        /// 21000s passphrase and login rules, 22000s Otp and verification, 23000s Qa, 24000s
        /// disclosures, 25000s Ft codes, 26000s readiness and trust, 28000s partner and token
        /// refresh. Declaration order is not numeric order.
        /// </summary>
        public enum AuthorizationMessageCode
        {
            BadDeviceId = 20000,
            DeviceLocked = 20001,
            PersonLocked = 20002,
            ResourceLocked = 20003,
            UserNotFound = 20004,
            SessionTimeout = 20005,
            SessionLock = 20006,
            SignupStillProcessing = 20016,
            PersonRestricted = 20017,
            /// <summary>
            /// PersonInformationIncorrect is 32000, which falls in the span the settings enum
            /// otherwise uses, although no settings member has that exact value.
            /// </summary>
            PersonInformationIncorrect = 32000,
            PassphraseClash = 23000,
            WrongPassword = 21000,
            PassphraseDoesNotMeetMinSecurityRequirements = 21001,
            UserLoginDoesNotMeetMinSecurityRequirements = 21002,
            UserSecurityQuestionsAlreadyCreated = 21003,
            ForgotPassphraseOtpSent = 21010,
            OtpClash = 22000,
            OtpVerify = 22001,
            OtpLicense = 22002,
            VerificationSent = 22008,
            QaClash = 23000,
            QaVerify = 23001,
            QaInitialPresentation = 23002,
            QaReset = 23003,
            DisclosureRequired = 24000,
            DisclosureRequiredMustAccept = 24001,
            DisclosureEmailed = 24004,
            FtUserExperience = 25000,
            FtSecurityQuestions = 25001,
            FtBSAQuestions = 25002,
            FtTrustDevice = 25003,
            FtSecurityQuestionReset = 25004,
            FtSecurityUIStartSuccessful = 25005,
            FtSecurityUIStartError = 25006,
            FtSecurityUIEndSuccessful = 25007,
            FtSecurityUIEndError = 25008,
            ReadyForAuth = 26000,
            TrustDevice = 26001,
            PartnerServiceUnavailable = 28000,
            PartnerValidationFailed = 28001,
            RedisCacheUnreachable = 28002,
            RefreshTokenNotFound = 28003,
            PartnerTokenNotFound = 28004,
            PartnerRefreshTokenNotFound = 28005,
            PartnerUrlNotFound = 28006,
            PartnerRefreshFailed = 28007,
            PartnerRefreshTokenExpired = 28008,
            RefreshTokenExpired = 28009,
        }

        /// <summary>
        /// General codes cover request-level outcomes in the 10000s, with ServerError and
        /// ValidationError at the very top of the band as 19998 and 19999.
        /// </summary>
        public enum GeneralMessageCode
        {
            GenericConflict = 10000,
            TimeExpiredForRequest = 10001,
            RecordNotFound = 10002,
            ServerError = 19998,
            ValidationError = 19999,
        }

        /// <summary>
        /// Legacy registration codes are contiguous from 80000 to 80012, each one above the
        /// previous in declaration order.
        /// </summary>
        public enum LegacyRegistrationMessageCode
        {
            LegacyUserAlreadySignedUp = 80000,
            LegacyUserFound = 80001,
            EmailMustBeUnique = 80002,
            LegacyUserNotFound = 80003,
            BadLegacyUserRegistrationToken = 80004,
            LegacyRegistrationExpired = 80005,
            LegacyRegistrationOtpVerify = 80006,
            UserLoginMustBeUnique = 80007,
            SecurityCustomerService = 80008,
            LegacyImportFailed = 80009,
            LegacyUserFoundMobile = 80010,
            LegacyUserFoundWeb = 80011,
            RegisteredUserAttemptLegacyLogin = 80012,
        }
        /// <summary>
        /// Money codes start at 70001 rather than 70000, and FeatureDisabled takes 79999, the last
        /// number in the band.
        /// </summary>
        public enum MoneyMessageCode
        {
            PendingRequestFound = 70001,
            ActiveRequestFound = 70002,
            FeatureDisabled = 79999,
        }

        /// <summary>
        /// Onboarding codes run contiguously from 60000 to 60006.
        /// </summary>
        public enum OnboardingMessageCode
        {
            ProspectLocked = 60000,
            InvalidProspectSessionId = 60001,
            ProspectAlreadySubmitted = 60002,
            ProspectAlreadyScored = 60003,
            PrimaryBadOnboardingScore = 60004,
            JointBadOnboardingScore = 60005,
            InvalidProspectInfo = 60006,
        }

        /// <summary>
        /// Partner codes start at 100000, the first band past 99999, and still fit the default int
        /// underlying type.
        /// </summary>
        public enum PartnerMessageCode
        {
            WelcomeMessage = 100000,
            BadOnboardingScore = 100001,
        }

        /// <summary>
        /// Salesforce codes use only 90000 and 90001.
        /// </summary>
        public enum SalesforceMessageCode
        {
            SalesforceCaseCreated = 90000,
            SalesforceCaseClosed = 90001,
        }

        /// <summary>
        /// Settings codes form two runs: 30000 to 30016 for change and status results, and 31000 to
        /// 31006 for balance thresholds.
        /// </summary>
        public enum SettingsMessageCode
        {
            PhoneChangeInitiated = 30000,
            PendingPhoneChangeCompleted = 30001,
            AlternatePhoneAdded = 30002,
            EmailChangeInitiated = 30003,
            PendingEmailChangeCompleted = 30004,
            AddressChangeInitiated = 30005,
            PendingAddressChangedCompleted = 30006,
            PersonSettingCancel = 30007,
            PersonApplicationChange = 30008,
            CardActivationChange = 30009,
            BiometricAuthorizationChange = 30010,
            PasscodeChanged = 30011,
            PassphraseChanged = 30012,
            PassphraseUpdateBadData = 30013,
            PersonSettingNotFound = 30014,
            PhoneMustBeUnique = 30015,
            PendingSettingCompleted = 30016,
            AccountBalanceThreshold = 31000,
            DebitBalanceThreshold = 31001,
            CheckBalanceThreshold = 31002,
            AtmBalanceThreshold = 31003,
            DepositBalanceThreshold = 31004,
            TransferBalanceThreshold = 31005,
            PaymentBalanceThreshold = 31006,
        }
        /// <summary>
        /// Transfers and payments are split by thousand: 50000 service availability, 51000s
        /// transfers, 52000s payments, payees and redemptions, 53000s MobileRdc results.
        /// </summary>
        public enum TransfersAndPaymentsMessageCode
        {
            TransferPaymentServiceUnavailable = 50000,
            TransferIsConfirmed = 51000,
            ExtenalTransferLimit = 51001,
            SameAccountError = 51002,
            ExternalToExternalError = 51003,
            FromAccountDollarLimit = 51004,
            FromAccountCountLimit = 51005,
            ToAccountDollarLimit = 51006,
            ToAccountCountLimit = 51007,
            TransferCanceled = 51008,
            UnableToCancelTransfer = 51009,
            TransferInitiated = 51010,
            PaymentBadAddress = 52000,
            PaymentBadEmailSms = 52001,
            PaymentDuplicateMerchant = 52002,
            PaymentMerchantNotFound = 52003,
            PaymentBadPersonPayeeTypeId = 52004,
            PaymentBadUser = 52005,
            PaymentBadPersonPayeeId = 52006,
            PaymentGetMerchantZipCodeRequired = 52007,
            PaymentGetMerchantFullAddressRequired = 52008,
            PayeeIdNotFound = 52009,
            RedeemTransactionExpired = 52010,
            RedeemTransactionClaimed = 52011,
            RedeemCardNumberValidation = 52012,
            RedeemBadClaimCode = 52013,
            RedeemBadTransactionType = 52014,
            RedeemFisBadConfirmationCode = 52015,
            PersonalPaymentConfirmed = 52016,
            PersonalPaymentSubmitted = 52017,
            PersonalPaymentBadInfo = 52018,
            PayeeAdd = 52019,
            PayeeEdit = 52020,
            PayeeDelete = 52021,
            /// <summary>
            /// RedeemPaymentCancelled (52022) and RedeemPaymentCanceled (52031) are separate
            /// members with different numbers, so the spelling a caller picks decides which integer
            /// is produced.
            /// </summary>
            RedeemPaymentCancelled = 52022,
            RedeemPaymentDeclined = 52023,
            RedeemPaymentGenericError = 52024,
            PaymentCardNotFound = 52025,
            PaymentAccountNotFound = 52026,
            PaymentAccountNotActive = 52027,
            PaymentCardNotActive = 52028,
            PaymentScheduled = 52029,
            NoInformationFound = 52030,
            RedeemPaymentCanceled = 52031,
            PaymentGeneralError = 52032,
            PayeeDeleteSkipped = 52033,
            PaymentAccountNotChecking = 52034,
            RedeemTransactionPreviouslyClaimed = 52035,
            MobileRdcError = 53000,
            MobileRdcSessionTimeout = 53001,
            MobileRdcRiskReject = 53002,
            MobileRdcIneligible = 53003,
            MobileRdcAccountNotFound = 53004,
            MobileRdcServiceUnavailable = 53005,
            MobileRdcLimitHit = 53006,

        }
    }
}
