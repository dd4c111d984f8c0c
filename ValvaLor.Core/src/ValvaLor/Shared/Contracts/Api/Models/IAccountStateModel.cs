/*
 * Pairs the selected account's id with a loader for that account's transactions. The loader starts
 * at an offset, so a screen can fetch them in pages.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models.Transactions;
using ValvaLor.Shared.Contracts.Helpers;

namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// What AccountStateModel holds, as the screens read it.
    /// </summary>
    public interface IAccountStateModel
    {
        long AccountId { get; set; }
        /// <summary>
        /// Takes the account id as an argument rather than reading AccountId.
        /// </summary>
        Task<IEnumerable<TransactionData>> LoadTransactions(long accountId, int offset);
    }
}
