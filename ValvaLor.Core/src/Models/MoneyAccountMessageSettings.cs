/*
 * Texts for a money account message screen, plus the view model type to navigate to.
 */
using ValvaLor.Shared.Contracts.Data;
using System;

namespace ValvaLor.Core.Models
{
    public class MoneyAccountMessageSettings : IMoneyAccountMessageSettings
    {
        public string Title { get; set; }
        public string MessageHeading { get; set; }
        public string DetailedMessage { get; set; }
        public Type NavigateToViewModel { get; set; }
        public string ActionHeading { get; set; }
        public string AlertMessage { get; set; }
    }
}
