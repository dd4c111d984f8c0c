/*
 * Response typed to Incident through the generic ResponseBase, also marked IResponseBase.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Responses
{
    public class GetIncidentsResponse : ResponseBase<Incident>, IResponseBase
    {

    }
}
