/*
 * Pairs an API Card with a ConfirmMailingModel; both are plain settable properties.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.Models.Cards
{
    public class ManageCardModel
    {        
        public Card Card { get; set; }

        public ConfirmMailingModel ConfirmMailingModel { get; set; }
    }
}
