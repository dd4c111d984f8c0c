using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Core.ViewModels.Shared;
using ValvaLor.Interfaces.Services;
using ValvaLor.Shared.Contracts;
using ValvaLor.Shared.Contracts.Data;
using ValvaLor.Shared.Contracts.Services;
using ValvaLor.Shared.Contracts.Storage;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Newtonsoft.Json.Serialization;
using Plugin.Settings;
using Plugin.Settings.Abstractions;
using System.ComponentModel;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ValvaLor.Core.ViewModels.DepositCheck
{
    /// <summary>
    /// Describes the states of the icon in the account picker.
    /// </summary>
    public enum RDCIconState
    {
        /// <summary>
        /// Row is 'Disabled' when the row is not selected and the whole selection component is disabled too..
        /// </summary>
        [Description("Disabled")]
        Disabled = 0,

        /// <summary>
        /// Row is 'Selected' when maybe there are many rows in the list and this one is the one that was selected.
        /// </summary>
        [Description("Selected")]
        Selected = 1,

        /// <summary>
        /// Row is 'Loading' when the row is the one that is selected and we are still doing stuff before moving forward.
        /// </summary>
        [Description("Loading")]
        Loading = 2,

        /// <summary>
        /// Row is 'Completed' when RDC was successfully completed for this row.
        /// </summary>
        [Description("Completed")]
        Completed = 3
    }

    /// <summary>
    /// Describes the types of failures for RDC.
    /// </summary>
    public enum RDCFailure
    {
        // Shows the generic 'could not complete your RDC check'.
        // Same as E57.
        [Description("DepositCheckFailedToCompleteCheckDeposit")]
        GenericFailure = 0,

        // Shows the 'We could not upload the images because preprocessing time was exceeded'.
        [Description("DepositCheckFailed_E60_PreprocessingTimeExceeded")]
        E60PreprocessingTimeExceeded = 1,
    }

    /// <summary>
    /// The code for each type of transaction limit.
    /// </summary>
    public enum RDCTransactionLimitTypes
    {
        /// <summary>
        /// Unknown is the default value zero, used when no code matches; the Description text is
        /// used as a lookup key.
        /// </summary>
        [Description("Unknown_Transaction_Limit")]
        Unknown,

        /// <summary>
        /// Transaction limits use odd codes 281 to 287, amount limits use even codes 280 to 286 for
        /// the same periods.
        /// </summary>
        [Description("Calendar_Daily_Transaction_Limit")]
        ECP281,

        [Description("Business_Daily_Transaction_Limit")]
        ECP283,

        [Description("Weekly_Transaction_Limit")]
        ECP285,

        [Description("Monthly_Transaction_Limit")]
        ECP287,
    }

    /// <summary>
    /// The code for each type of amount limit.
    /// </summary>
    public enum RDCAmountLimitTypes
    {
        /// <summary>
        /// Each amount code is one below the matching transaction code, for example ECP280 daily
        /// amount and ECP281 daily count.
        /// </summary>
        [Description("Unknown_Amount_Limit")]
        Unknown,

        [Description("Calendar_Daily_Amount_Limit")]
        ECP280,

        [Description("Business_Daily_Amount_Limit")]
        ECP282,

        [Description("Weekly_Amount_Limit")]
        ECP284,

        [Description("Monthly_Amount_Limit")]
        ECP286,
    }

    /// <summary>
    /// Describes the state of control flow for RDC.
    /// </summary>
    public enum RDCControlFlow
    {
        /// <summary>
        /// CONTINUE
        /// Go to main menu from pre-deposit-check() -> ManagePaymentsMenu
        /// Bank Account selection full list -> AccountTypePicker
        /// Bank Account selection page1 -> Money_PostDepositCheck
        /// </summary>
        CONTINUE,

        /// <summary>
        /// STOP
        /// Go to Money_Home page.
        /// </summary>
        STOP,

        /// <summary>
        /// CLOSE
        /// Show the 'close toast' and go to main menu. 
        /// ResetCheckViewModelSharedData()
        /// </summary>
        CLOSE
    }

    /// <summary>
    /// Describes RDC limit response codes.
    /// </summary>
    public enum RDCLimitResponseCodes
    {
        /// <summary>
        /// The Description strings are text keys; Unknown is last, so it is not the default value.
        /// </summary>
        [Description("EL1_RDC_Limit_Exceeded")]
        EL1,

        [Description("EL2_RDC_Limit_Exceeded")]
        EL2,

        [Description("EL3_RDC_Limit_Exceeded")]
        EL3,

        [Description("EL4_RDC_Limit_Exceeded")]
        EL4,

        [Description("EL5_RDC_Limit_Exceeded")]
        EL5,

        [Description("EL6_RDC_Limit_Exceeded")]
        EL6,

        [Description("EL7_RDC_Limit_Exceeded")]
        EL7,

        [Description("EL8_RDC_Limit_Exceeded")]
        EL8,

        [Description("Unknown_RDC_Limit_Exceeded")]
        Unknown
    }

    /// <summary>
    /// Describes RDC exception codes.
    /// </summary>
    public enum RDCExceptionCode
    {
        /// <summary>
        /// Codes run from 53000 upward; these numbers must match the values the deposit service
        /// returns.
        /// </summary>
        Error = 53000,
        SessionTimeout = 53001,
        RiskReject = 53002,
        Ineligeble = 53003,
        AccountNotFound = 53004,
        ServiceUnavailable = 53005
    }
}
