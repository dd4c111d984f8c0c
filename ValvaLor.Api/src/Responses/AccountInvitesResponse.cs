/*
 * Response typed to AccountInviteItem through the generic ResponseBase; it adds no members of its
 * own.
 */
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class AccountInvitesResponse : ResponseBase<AccountInviteItem>
    {

    }
}
