/*
 * A list of Payee items that also carries the response status members.
 */
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class GetPayeesResponse : ResponseBase<Payee>
    {
    }
}
