/*
 * Builds a Refit client for one endpoint interface and runs its calls behind a connectivity check,
 * a Polly retry policy and exception-to-response mapping. The constructor creates the retry policy
 * and the endpoint once. Services then fetch the endpoint with GetEndpoint and pass
 * ResilientExecute a lambda over it, which receives the cancellation token on each attempt.
 * Failures inside the call, except MaintenanceOngoingException, end as a TResponse whose
 * StatusCode, Code, Message and HandledException describe them.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Endpoints;
using ValvaLor.Api.Exceptions;
using ValvaLor.Api.Handlers;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Responses;
using JetBrains.Annotations;
using Newtonsoft.Json;
using Polly;
using Polly.Retry;
using Refit;

namespace ValvaLor.Api.Services
{
    internal class HubClient<TEndpoint> : IServiceBase
        where TEndpoint : IEndpointBase
    {
        private readonly IHttpConfig _config;
        private readonly AsyncRetryPolicy _httpStatusRetryPolicy;
        private readonly TEndpoint _endpoint;
        [NotNull] private readonly IHttpLogging _logging;

        public HubClient(IHttpConfig config, IHttpLogging logging, bool isContentApi = false)
        {
            _config = config;
            _logging = logging;
            _httpStatusRetryPolicy = HttpRetryPolicy();
            _endpoint = CreateClient(isContentApi);
        }
        
        public TEndpoint GetEndpoint() => _endpoint;

        internal virtual TEndpoint CreateClient(bool isContentApi = false)
        {
            // One handler instance is created here, and the factory below returns that same
            // instance every time.
            var handler = new HubHttpClientHandler(_config, _config.Api.NativeClientHandler, _logging);

            var jsonSettings = new JsonSerializerSettings() 
            { 
                Error = delegate(object sender, Newtonsoft.Json.Serialization.ErrorEventArgs args) {
                    // Marking every serialization error as handled makes Json.NET skip members it
                    // cannot read instead of throwing, so a malformed body yields a partly filled
                    // object.
                    args.ErrorContext.Handled = true;
                }
            };

            // The access token is read from config on each request that asks for it, so a
            // refreshed token is picked up without rebuilding the client.
            var settings = new RefitSettings
            {
                HttpMessageHandlerFactory = () => handler,
                AuthorizationHeaderValueGetter = (request, ct) => new ValueTask<string>(GetAuthorizationToken()),
                ContentSerializer = new Refit.NewtonsoftJsonContentSerializer(jsonSettings)
            };

            var endpoint = string.Empty;
            // isContentApi picks ContentUrl over Url. A null or empty result, including one caused
            // by a null Api section, throws before any Refit client is built.
            if(isContentApi)
            {
                endpoint = _config?.Api?.ContentUrl;
            }
            else
            {
                endpoint = _config?.Api?.Url;
            }
            if (string.IsNullOrEmpty(endpoint)) throw new ArgumentNullException("Endpoint cannot be null. Please set a url in the HttpConfig.");

            return RestService.For<TEndpoint>(endpoint, settings);
        }

        Task<string> GetAuthorizationToken() => Task.FromResult(_config.Api.GetAccessToken());

        internal async Task<TResponse> ResilientExecute<TResponse>(Func<CancellationToken, Task<TResponse>> f, CancellationToken cancellationToken) 
            where TResponse : IResponseBase, new()
        {
            TResponse response = default(TResponse);

            if (_config.IsConnected())
            {
                try
                {
                    // The policy reruns f with the same token, so f must be safe to call again. If
                    // an ApiException is still failing after the last retry, it falls to the catch
                    // below.
                    response = await _httpStatusRetryPolicy.ExecuteAsync(ct => f(ct), cancellationToken).ConfigureAwait(false);
                    if(response == null)
                    {
                        response = new TResponse();
                    }
                    // Any returned result without a status set by the delegate, including a null
                    // replaced with a new instance, is reported as OK.
                    if (!(response.StatusCode > 0))
                    {
                        response.StatusCode = HttpStatusCode.OK;
                    }
                }
                catch (ApiException httpEx)
                {
                    // The error body is deserialized as TResponse so that server-supplied fields
                    // survive. If there is no body, an empty instance is used, and the HTTP status
                    // and exception are set on it either way.
                    var content = await httpEx.GetContentAsAsync<TResponse>();
                    if (content == null)
                    {
                        content = new TResponse();
                    }
                    content.StatusCode = httpEx.StatusCode;
                    content.HandledException = httpEx;
                    response = content;
                }
                catch (MaintenanceOngoingException) 
                {
                    throw;
                }
                catch (Exception ex)
                {
                    // Any other exception, including a cancellation during the call, becomes Code
                    // -1 with status InternalServerError.
                    response = new TResponse
                    {
                        Code = -1,
                        Message = ex?.Message,
                        StatusCode = HttpStatusCode.InternalServerError,
                        HandledException = ex
                    };
                }
            }
            else
            {
                _config.Log("api call made with no connectivity");
                var noConnectionMessage = _config.GetResourceText("Shared", "NoConnectionError");
                response = new TResponse
                {
                    Code = -2,
                    Message = noConnectionMessage,
                    StatusCode = HttpStatusCode.GatewayTimeout,
                    HandledException = new Exception(noConnectionMessage)
                };
            }

            // Cancellation is only logged here; the response built above is still returned.
            if (cancellationToken.IsCancellationRequested) _config.Log("api execution cancelled");

            return response;
        }
        
        private AsyncRetryPolicy HttpRetryPolicy()
        {
            // Only these five statuses are retried. Any other ApiException, and every exception
            // that is not an ApiException, fails on the first attempt.
            var httpStatusCodesWorthRetrying = new [] {
                HttpStatusCode.RequestTimeout, // 408
                HttpStatusCode.TooManyRequests, // 429
                HttpStatusCode.BadGateway, // 502
                HttpStatusCode.ServiceUnavailable, // 503
                HttpStatusCode.GatewayTimeout // 504
            };

            var ret = Policy
                .Handle<ApiException>(arg => httpStatusCodesWorthRetrying.Contains(arg.StatusCode))
                .WaitAndRetryAsync(new []
                {
                    TimeSpan.FromMilliseconds(500),
                    TimeSpan.FromMilliseconds(1000),
                    TimeSpan.FromMilliseconds(1000)
                }, (exception, timespan, retryCount, context) => _config.Log($"api execution failed (Attempt #{retryCount})", exception));

            return ret;
        }

    }
}
