/*
 * Fetches tax forms for an account through the API wrapper inherited from BaseModel. It keeps the
 * last successful result per account, along with the form type it was fetched for, so a later
 * cached request can be answered without a call. GetTaxForms uses that cache only when the caller
 * asks and the stored type matches; otherwise it fetches inside _taxFormsLock.Process, and it
 * refreshes the cache on an OK response that has a payload. AcknowledgeTaxForm sends the
 * acknowledged and viewed flags for one form and year, and reports success only on HTTP 200. Reset
 * empties both caches.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Threading.Tasks;
using ValvaLor.Api;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Api.Enums;
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using ValvaLor.Shared.Contracts.Helpers;

namespace ValvaLor.Core.ModelLayer
{
    /// <summary>
    /// Caches tax form responses per account id and form type, and serializes API fetches
    /// through a lock, so concurrent callers do not issue overlapping requests.
    /// </summary>
    public class TaxFormsModel : BaseModel, ITaxFormsModel
    {
        private readonly ITaxFormsService _taxFormsService;
        private readonly ConcurrentLock<TaxFormResponse> _taxFormsLock = new ConcurrentLock<TaxFormResponse>();
        /// <summary>
        /// These dictionaries are static, yet each constructor assigns them new empty ones, so
        /// building another TaxFormsModel drops entries cached by earlier instances. Both are keyed
        /// by account id and hold one entry per account, so fetching a different form type for the
        /// same account replaces the earlier entry.
        /// </summary>
        private static Dictionary<long, TaxFormResponse> _cachedResponses;
        private static Dictionary<long, TaxFormType> _cachedTypes;

        public TaxFormsModel(ITaxFormsService taxFormsService, IMvxLog mvxLog, IMvxNavigationService navigationService, Config config) : base(mvxLog, navigationService, config)
        {
            _taxFormsService = taxFormsService;
            _cachedResponses = new Dictionary<long, TaxFormResponse>();
            _cachedTypes = new Dictionary<long, TaxFormType>();
        }

        public async Task<(List<TaxForm> taxForms, bool isSuccess)> GetTaxForms(long accountId, TaxFormType taxFormType, bool isCached = false)
        {
            TaxFormResponse response = null;
            var tryApi = !isCached;
            var isSuccess = false;

            if (isCached)
            {
                // A hit needs both a stored response and a matching stored type. For example, if
                // account 7 has type A cached, a request for type B on account 7 falls through to
                // the API.
                if(_cachedResponses.ContainsKey(accountId) && _cachedTypes.TryGetValue(accountId, out var cachedType) && cachedType == taxFormType)
                {
                    _cachedResponses.TryGetValue(accountId, out response);
                    isSuccess = true;
                }
            }

            // Runs when caching was not requested or the cache held no entry for this account and form type.
            if (tryApi || response == null)
            {
                // The response becomes whatever the locked delegate returns, which is the raw API
                // response even when it fails. isSuccess is set inside the delegate and read after
                // the await.
                response = await _taxFormsLock.Process(async () =>
                {
                    var apiResponse = await ValvaLorAPIService<TaxFormResponse>(async () =>
                        await _taxFormsService.GetTaxForms(accountId, taxFormType.ToString()));

                    if (apiResponse.StatusCode == HttpStatusCode.OK && apiResponse.Payload != null)
                    {
                        // The cache stores a trimmed copy holding only the account number, stamp
                        // date and form list. A later cached read therefore has no status code or
                        // other response fields.
                        var cachedResponse = new TaxFormResponse
                        {
                            Payload = new TaxFormResponsePayload
                            {
                                AccountNumber = apiResponse.Payload.AccountNumber,
                                StampDate = apiResponse.Payload.StampDate,
                                TaxForms = apiResponse.Payload.TaxForms
                            }
                        };

                        // Removing first and then adding replaces any existing entry; Add on its
                        // own would throw on a duplicate key.
                        _cachedResponses.Remove(accountId);
                        _cachedResponses.Add(accountId, cachedResponse);
                        _cachedTypes[accountId] = taxFormType;
                        isSuccess = true;
                    }

                    return apiResponse;
                });
            }

            // Yields null forms when the request fails or the payload is missing. An OK response
            // whose payload has null TaxForms gives (null, true), so callers should check the flag
            // rather than the list.
            return (response?.Payload?.TaxForms, isSuccess);
        }

        public async Task<bool> AcknowledgeTaxForm(long accountId, string year, TaxFormType taxForm, bool acknowledged, bool viewed)
        {
            var isSuccess = false;

            var taxFormAcknowledgement = new TaxFormAcknowledgement
            {
                AccountId = accountId,
                Year = year,
                TaxForm = taxForm.ToString(),
                Acknowledged = acknowledged,
                Viewed = viewed
            };

            var response = await ValvaLorAPIService<ResponseBase>(async () =>
                await _taxFormsService.AcknowledgeTaxForm(taxFormAcknowledgement));

            // Any other status, including other 2xx codes, counts as failure.
            if (response.StatusCode == HttpStatusCode.OK)
            {
                isSuccess = true;
            }

            return isSuccess;
        }
        
        public override void Reset()
        {
            // Because the dictionaries are static, this clears the cached forms for every
            // instance, not just this one.
            _cachedResponses.Clear();
            _cachedTypes.Clear();
            base.Reset();
        }
    }
}
