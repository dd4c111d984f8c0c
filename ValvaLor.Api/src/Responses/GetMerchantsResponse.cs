/*
 * Response typed to Merchant through the generic ResponseBase, also marked IResponseBase.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Responses
{
    public class GetMerchantsResponse : ResponseBase<Merchant>, IResponseBase
    {

    }
}
