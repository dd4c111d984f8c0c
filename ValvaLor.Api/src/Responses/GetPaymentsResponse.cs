/*
 * A list of payment details, each of which carries its own status fields.
 */
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class GetPaymentsResponse : ResponseBase<PaymentDetailsResponse>
    {
    }
}
