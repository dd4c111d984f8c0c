/*
 * Lists the statuses a support incident can be shown with; Closed is zero, so it is the default
 * value.
 */
using ValvaLor.Shared.Contracts.Data;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using ValvaLor.Api.Models;
using ValvaLor.Shared.Contracts.Services;
using Xamarin.Forms;
using ValvaLor.Core.ViewModels.Shared;

namespace ValvaLor.Core.ViewModels.Support
{
    public enum DisplayIncidentStatus
    {
        Closed,
        Unread,
        InProgress,
        AwaitingReply
    }
}
