/*
 * Abstract IServiceBase test double: Reset does nothing, and ResilientExecute calls the supplied
 * function once with the given token, adding no retries and returning its task unchanged.
 */
using ValvaLor.Api.Responses;
using ValvaLor.Api.Interfaces.Services;
namespace ValvaLor.Core.Mocks.Api.Services
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    
    public abstract class ServiceBaseMock : IServiceBase
    {
        public void Reset()
        {
        }


        public Task<TResult> ResilientExecute<TResult>(Func<CancellationToken, Task<TResult>> f, CancellationToken cancellationToken)
            where TResult : IResponseBase, new()
        {
            return f(cancellationToken);
        }

    }
}
