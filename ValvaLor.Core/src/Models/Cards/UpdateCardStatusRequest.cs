/*
 * Builds a card status change request that sends the status as a string.
 */
using ValvaLor.Shared.Contracts.Api.Requests;

namespace ValvaLor.Core.Models.Cards
{
    public class UpdateCardStatusRequest : IUpdateCardStatusRequest
    {
        public UpdateCardStatusRequest(bool isActive)
        {
            // The constructor is the only way to create the object, so every instance starts as
            // either "Active" when isActive is true or "Deactivated" when it is false.
            if(isActive)
                CardStatusId = "Active";
            else
                CardStatusId = "Deactivated";
        }
        public string CardStatusId { get; set; }      
    }
}
