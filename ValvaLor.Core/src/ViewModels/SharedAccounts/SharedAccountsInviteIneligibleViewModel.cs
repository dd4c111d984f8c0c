/*
 * Tells the user an invitation could not be added, with a label showing how many attempts remain,
 * taken from the number passed to Prepare.
 */
using System.Net.Http;
using ValvaLor.Api.Responses;
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using MvvmCross.Commands;
using Refit;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.Interfaces.Services;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    public class SharedAccountsInviteIneligibleViewModel : BaseViewModel<long>
    {
        long _attemptsRemaining;

        protected override string CaptureId => string.Empty;

        public string AttemptsRemainingLabel => string.Format(GetText(nameof(AttemptsRemainingLabel)), _attemptsRemaining);

        /// <summary>
        /// Write-only: the label reads the field directly, and Prepare is its only setter here.
        /// </summary>
        public long AttemptsRemaining
        {
            set => SetProperty(ref _attemptsRemaining, value);
        }

        public override void Prepare(long parameter) => AttemptsRemaining = parameter;

        public SharedAccountsInviteIneligibleViewModel() : base(null, false) { }
    }
}
