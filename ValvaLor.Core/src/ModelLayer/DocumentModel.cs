/*
 * Fetches an account's statements, documents, notices and promissory notes, marks notices as read,
 * and gets the direct deposit form. GetStatementsAndDocuments serves a stored copy when asked for
 * cached data and one exists. Otherwise it calls the service through _statementsDocumentsLock and
 * the inherited ValvaLorAPIService, and stores a trimmed copy of each OK response by account id.
 * Reset empties that store.
 */
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Shared.Contracts.Helpers;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;

namespace ValvaLor.Core.ModelLayer
{
    public class DocumentModel : BaseModel, IDocumentModel
    {
        #region Private Variables
        /// <summary>
        /// Static, so all instances share it. Each constructor replaces it with an empty
        /// dictionary, which drops anything stored before.
        /// </summary>
        private static Dictionary<long, StatementsDocumentsResponse> _cachedResponses;
        private readonly IDocumentService _documentService;
        private readonly ConcurrentLock<StatementsDocumentsResponse> _statementsDocumentsLock = new ConcurrentLock<StatementsDocumentsResponse>();

        #endregion

        #region Constructor

        public DocumentModel(IDocumentService documentService, IMvxLog mvxLog, IMvxNavigationService navService, Config config) : base(mvxLog, navService, config)
        {
            _documentService = documentService;
            _cachedResponses = new Dictionary<long, StatementsDocumentsResponse>();
        }

        #endregion

        #region API Methods
        public async Task<StatementsDocumentsResponse> GetStatementsAndDocuments(long accountId, bool isCached = false)
        {
            StatementsDocumentsResponse result = null;
            // Example: with isCached true and an entry for the account, result is filled and
            // tryApi is false, so the stored copy is returned. With isCached false, the service is
            // always called, even when an entry exists.
            bool tryApi = !isCached;       //Assume not cached case and try to go with the API

            //If cached, check if we really have data stored for this account
            if (isCached && _cachedResponses.ContainsKey(accountId))
            {
                _cachedResponses.TryGetValue(accountId, out result);
            }

            //If we have to try going to the API, or we don't have cached data, then go.
            if (tryApi || result == null)
            {
                result = await _statementsDocumentsLock.Process(async () =>
                {
                    StatementsDocumentsResponse response = await ValvaLorAPIService(async () => await _documentService.GetStatementsAndDocuments(accountId));

                    //If the API call was a success, then reconstruct the response to delete unnecessary data.
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        // Only the status code and the four lists are copied, so any other fields
                        // of the response are not kept in the cache.
                        var cachedResponse = new StatementsDocumentsResponse()
                        {
                            StatusCode = response.StatusCode,
                            Statements = response.Statements,
                            Documents = response.Documents,
                            Notices = response.Notices,
                            PromissoryNotes = response.PromissoryNotes
                        };
                        // Remove before Add replaces an existing entry for the account; Add alone
                        // would throw on a duplicate key.
                        _cachedResponses.Remove(accountId);
                        _cachedResponses.Add(accountId, cachedResponse);
                    }

                    // The caller gets the full response, not the trimmed copy. A failed response
                    // is returned but not stored, so any earlier entry for the account stays in
                    // place.
                    return response;
                });
            }

            return result;
        }

        public Task<ResponseBase> MarkNoticeAsRead(long noticeId) => ValvaLorAPIService(async () => await _documentService.MarkNoticeAsRead(noticeId));

        public Task<DirectDepositPrintPdfResponse> GetDirectDepositForm() => ValvaLorAPIService(async () => await _documentService.GetDirectDepositForm());

        #endregion

        #region Overridden Methods
        public override void Reset()
        {
            // The dictionary is static, so clearing it empties the cache for every instance.
            _cachedResponses.Clear();
            base.Reset();
        }
        #endregion
    }
}
