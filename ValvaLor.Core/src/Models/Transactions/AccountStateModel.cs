/*
 * Loads one page of an account's transactions together with the list of transaction types, then
 * joins the two. Each transaction gets its matching type entry. Calls to LoadTransactions are
 * serialized by an async lock, but inside the lock the two service requests run at the same time.
 * Start and finish are logged as JSON with the account id and offset. The last result is kept in a
 * field that Clear resets.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using System;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Api.Interfaces.Services;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using ValvaLor.Shared.Contracts.Helpers;

namespace ValvaLor.Core.Models.Transactions {
    public class AccountStateModel : IAccountStateModel {
        private readonly ILogService _logService;
        private readonly IAccountService _accountService;
        private IEnumerable<TransactionData> _response = null;
        /// <summary>
        /// The page size sent as Limit on every transaction request. Only the offset changes from
        /// call to call.
        /// </summary>
        private readonly int _limit = 30;
        private readonly AsyncLock _asyncLock = new AsyncLock();

        public AccountStateModel(IAccountService accountService, ILogService logService) {
            this._accountService = accountService;
            _logService = logService;
        }

        public void Clear() 
        {
            _response = null;
        }

        public long AccountId { get; set; }

        public async Task<IEnumerable<TransactionData>> LoadTransactions(long accountId, int offset) {

            var transDictStart = new Dictionary<string, string> {
                    {"id", accountId.ToString()},
                    {"offset", offset.ToString()}
            };

            _logService.LogCommand(this, "accountState.LoadTransactions.Start", JsonConvert.SerializeObject(transDictStart));

            // The start log is written before the lock, so it appears even while another load is
            // still waiting. Both requests are started before either is awaited.
            using (await _asyncLock.LockAsync()) {
                Task<TypesResponse> typesResponse = _accountService.GetTypes();
                Task<ApiTransactionsResponse> transactions = _accountService.GetTransactions(
                    new ApiTransactionsRequest 
                    { 
                        AccountId = accountId, 
                        Offset = offset, 
                        Limit = _limit 
                    });

                // If either request faults, WhenAll rethrows here. The using block then releases
                // the lock, and _response keeps its previous value.
                await Task.WhenAll(typesResponse, transactions);

                var transDictDone = new Dictionary<string, string> {
                    {"id", accountId.ToString()},
                    {"offset", offset.ToString()},
                    {"records", transactions.Result == null? null: transactions.Result.Count().ToString()},
                    {"message", transactions.Result.Message},
                    {"status", transactions.Result.StatusCode.ToString()},
                };

                _logService.LogCommand(this, "accountState.LoadTransactions.Done", JsonConvert.SerializeObject(transDictDone));

                // A null response becomes an empty sequence. Select is lazy, so the projection
                // runs only when the caller enumerates the result. It runs again, making new
                // TransactionData objects, on each enumeration. The type lookup uses only the
                // first TypesResponse item and matches Id to the integer value of t.Type. For
                // example, a transaction whose Type is 4 gets the entry with Id 4. The result is
                // null when no entry matches, and SingleOrDefault throws when more than one does.
                _response = ((IEnumerable<Transaction>)transactions.Result ?? Enumerable.Empty<Transaction>()).Select(t => new TransactionData {
                    Amount = t.Amount,
                    Counterpart = t.Counterpart,
                    CreateDate = t.CreateDate,
                    PendingTransactionDetails = t.PendingTransactionDetails,
                    PostedTransactionDetails = t.PostedTransactionDetails,
                    Status = t.Status,
                    StatusDate = t.StatusDate,
                    TransactionTypeCoreXRef = t.TransactionTypeCoreXRef,
                    Type = t.Type,
                    TransactionType = typesResponse.Result.FirstOrDefault()?.TransactionTypes?.SingleOrDefault(x => x.Id == (int)t.Type)
                });

                return _response;
            }
        }
    }
}
