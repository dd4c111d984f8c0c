/*
 * Refit interface that fetches tax forms for an account id, filtered by taxFormType in the query,
 * and posts a TaxFormAcknowledgement body to acknowledge a form.
 */
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using Refit;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Endpoints
{
    [Headers(HeaderConsts.ContentType, HeaderConsts.Authorization)]
    internal interface ITaxFormsEndpoint : IEndpointBase
    {
        [Get("/v2/documents/taxforms/{accountId}?taxFormType={taxFormType}")]
        Task<TaxFormResponse> GetTaxForms(long accountId, string taxFormType, CancellationToken cancellationToken);

        [Post("/v2/documents/taxforms/acknowledge")]
        Task<ResponseBase> AcknowledgeTaxForm([Body] TaxFormAcknowledgement request, CancellationToken cancellationToken);
    }
}
