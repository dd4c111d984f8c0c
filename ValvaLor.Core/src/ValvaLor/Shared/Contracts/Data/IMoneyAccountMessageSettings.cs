using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Shared.Contracts.Data;
using System;

namespace ValvaLor.Shared.Contracts.Data
{
    /// <summary>
    /// The text shown when no account is available, with a target view model for the action.
    /// </summary>
    public interface IMoneyAccountMessageSettings
    {
        // 'Deposit Money'
        string Title { get; set; }

        // 'Please add an account first to transfer money.'
        string MessageHeading { get; set; }

        // 'Let's go and fund your account.'
        string DetailedMessage { get; set; }

        // 'Next we'll deposit some money into your account to get your account going'
        string AlertMessage { get; set; }


        /// <summary>
        /// Type of the view model opened from the action.
        /// </summary>
        Type NavigateToViewModel { get; set; }
        
        // 'add an external account'
        string ActionHeading { get; set; }
    }
}
