/*
 * Backs a page that has no state, parameters or commands of its own; everything comes from the
 * base view model, with an empty capture id.
 */
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Money.Money2Money
{
    public class TooManyFriendRequestsViewModel: BaseViewModel
    {
        protected override string CaptureId => string.Empty;
        public TooManyFriendRequestsViewModel() : base()
        { }
    }
}
