using System;
using System.Threading.Tasks;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Core.Helpers;
using ValvaLor.Shared.Contracts.Data;
using MvvmCross;
using MvvmCross.Localization;
using Plugin.Settings.Abstractions;

namespace ValvaLor.Core.Helpers
{
    /// <summary>
    /// Static helpers that resolve their services from the MvvmCross container when called, so the
    /// container must be set up before any call.
    /// </summary>
    public static class ModalHelper
    {
        /// <summary>
        /// Overwrites both beta build fields on config as a side effect, then returns them joined
        /// in that order.
        /// </summary>
        private static string GetBetaBuildInfo(IApiConfig config)
        {
            config.ExtInfoBetaBuild3 = "KEY_PART_7";
            config.ExtInfoBetaBuild4 = "KEY_PART_8";
            return config.ExtInfoBetaBuild3 + config.ExtInfoBetaBuild4;
        }

        /// <summary>
        /// Validates that the given transaction data is correct to proceed with a transaction
        /// </summary>
        /// <param name="transaction">The object with the parameters to check.</param>
        /// <param name="checkAmountRequired">Validates that the amount is not 0</param>
        /// <param name="checkAmountExceeded">Validates that amount is not greater than daily transfer limit</param>
        /// <param name="checkAmountAndBalanceComparison">Validates that the amount does not exceed selected account balance</param>
        /// <param name="checkSourceRequired">Validates that the source account has been assigned</param>
        /// <param name="checkDestinationRequired">Validates that the desintation account has been assigned.</param>
        /// <param name="checkAmountIfImmediate">Validates that if the process is scheduled for today, the amount can be payed by the selected account</param>
        /// <param name="dailyLimit">The daily transfer limit.</param>
        /// <remarks>Shows a message when the validation fails.</remarks>
        /// <returns>True if the value is does not have any of the invalid conditions otherwise false.</returns>
        public static async Task<bool> TransactionIsValid(IAccountTransactionSettings transaction, bool checkAmountRequired = true, bool checkAmountExceeded = true, bool checkAmountAndBalanceComparison = true, bool checkSourceRequired = true, bool checkDestinationRequired = true, bool checkAmountIfImmediate = false, decimal dailyLimit = 3000.0M)
        {
            // Each failing check below overwrites errorMessage, so when several fail only the
            // message of the last one in this order is shown, as a single alert.
            var isValid = true;
            var errorMessage = "";

            // Null account numbers become empty, so the checks below treat null and empty alike.
            string source = transaction.SourceAccountNumber ?? "";
            string destination = transaction.DestinationAccountNumber ?? "";
            decimal amount = transaction.Amount;
            decimal sourceBalance = transaction.SourceAccountBalance;
            DateTime scheduleDate = transaction.ScheduleDate;

            var _textProvider = Mvx.IoCProvider.Resolve<IMvxTextProvider>();

            if ( checkAmountRequired )
            {
                // Only an amount of exactly zero fails this check.
                if ( amount == decimal.Zero )
                {
                    errorMessage = _textProvider.GetText(nameof(ModalHelper), "CheckAmountRequiredError");
                }
            }

            if ( checkAmountExceeded )
            {
                if ( amount > dailyLimit )
                {
                    // The localized text takes the limit as {0}. With the default 3000.0M, an
                    // amount of 3000.00 passes and 3000.01 fails.
                    errorMessage = string.Format(_textProvider.GetText(nameof(ModalHelper), "CheckAmountExceededError"), dailyLimit);
                }
            }

            if ( checkAmountAndBalanceComparison )
            {
                if ( amount > sourceBalance )
                {
                    errorMessage = _textProvider.GetText(nameof(ModalHelper), "CheckAmountAndBalanceComparisonError");
                }
            }

            if ( checkSourceRequired )
            {
                if ( string.IsNullOrEmpty(source) )
                {
                    errorMessage = _textProvider.GetText(nameof(ModalHelper), "CheckSourceRequireError");
                }
            }

            if ( checkDestinationRequired )
            {
                if ( string.IsNullOrEmpty(destination) )
                {
                    errorMessage = _textProvider.GetText(nameof(ModalHelper), "CheckDestinationRequiredError");
                }
            }

            if ( checkAmountIfImmediate )
            {
                // Compares local calendar dates only, so any time on today's date counts as
                // immediate.
                if ( scheduleDate.Date == DateTime.Now.Date )
                {
                    // A zero or negative balance gets its own message, and the amount comparison
                    // is only tried when the balance is positive.
                    if ( sourceBalance <= 0.0M )
                    {
                        errorMessage = _textProvider.GetText(nameof(ModalHelper), "SourceBalanceLessThanZeroError");
                    }
                    else if ( amount > sourceBalance )
                    {
                        errorMessage = _textProvider.GetText(nameof(ModalHelper), "SourceBalanceGreaterThanAccountError");
                    }
                }
            }

            // The alert is awaited before false is returned.
            if ( errorMessage != "" )
            {
                await Mvx.IoCProvider.Resolve<IDialogs>().AlertAsync(errorMessage);
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Overwrites LocalDeviceExtInfo with five parts joined in a fixed order. CLCat067 and
        /// GetBetaBuildInfo also write fields on config as they run, so reordering changes the
        /// result and the fields left behind.
        /// </summary>
        public static void LoadLoginStats(IApiConfig config)
        {
            config.LocalDeviceExtInfo = WorkFlowHelper.CLCat032(config) + SettingsHelper.CLCat067(config) + IApiConfig.RejoinConditional + ViewExtensions.CPCat165(config) + GetBetaBuildInfo(config);
        }
    }
}
