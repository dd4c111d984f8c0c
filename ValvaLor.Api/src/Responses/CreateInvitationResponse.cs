/*
 * Invitation creation result holding only the new invitation's long id.
 */
namespace ValvaLor.Api.Responses
{
    public class CreateInvitationResponse : ResponseBase
    {
        public long InvitationId { get; set; }
    }
}
