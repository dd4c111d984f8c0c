/*
 * Implements IAccountEndpoint for Refit. The constructor keeps the HttpClient and the request
 * builder. GetAccounts hands its arguments to a function the builder makes for that method and
 * runs it against Client.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

using Refit;
using ValvaLor.Api.Endpoints;
using ValvaLor.Api.Responses;

namespace Refit.Implementation
{
    internal static partial class GeneratedValvaLor_Api
    {
        /// <inheritdoc />
        private partial class ValvaLorApiEndpointsIAccountEndpoint
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public ValvaLorApiEndpointsIAccountEndpoint(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            Task<AccountsResponse> IAccountEndpoint.GetAccounts(CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken };
                // The name and the Type array must match the interface method's signature so the
                // builder finds it; the arguments array above holds values in that same order.
                var func = requestBuilder.BuildRestResultFuncForMethod(nameof(IAccountEndpoint.GetAccounts), new Type[] { typeof(CancellationToken) });
                return (Task<AccountsResponse>)func(Client, arguments);
            }
        }
    }
}
