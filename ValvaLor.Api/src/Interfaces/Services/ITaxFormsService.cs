/*
 * Declares fetching an account's tax forms by a string form type, and acknowledging a tax form
 * with a TaxFormAcknowledgement model.
 */
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Interfaces.Services
{
    public interface ITaxFormsService : IServiceBase
    {
        Task<TaxFormResponse> GetTaxForms(long accountId, string taxFormType, CancellationToken cancellationToken = default);

        Task<ResponseBase> AcknowledgeTaxForm(TaxFormAcknowledgement taxFormAcknowledgement, CancellationToken cancellationToken = default);
    }
}
