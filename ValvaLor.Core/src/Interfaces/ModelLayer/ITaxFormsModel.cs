/*
 * Declares fetching an account's tax forms of one type, returned with a success flag, and
 * recording a form's acknowledged and viewed state for a year.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaLor.Core.Interfaces.ModelLayer
{
    public interface ITaxFormsModel : IBaseModel
    {
        /// <summary>
        /// isCached is false when the caller omits it.
        /// </summary>
        Task<(List<TaxForm> taxForms, bool isSuccess)> GetTaxForms(long accountId, TaxFormType taxFormType, bool isCached = false);
        Task<bool> AcknowledgeTaxForm(long accountId, string year, TaxFormType taxForm, bool acknowledged, bool viewed);
    }
}
