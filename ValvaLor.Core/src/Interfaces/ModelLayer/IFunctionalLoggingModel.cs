/*
 * Declares a single call that sends a batch of FunctionalLoggingRequest entries together with a
 * session Guid and an app version string.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Interfaces.ModelLayer
{
    public interface IFunctionalLoggingModel : IBaseModel
    {
        Task<ResponseBase> LogActivity(List<FunctionalLoggingRequest> request, Guid sessionId, string appVersion);
    }
}
