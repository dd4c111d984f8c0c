/*
 * Tests the API services from the outside by giving them a config whose NativeClientHandler is a
 * stub that records the request and answers with a fixed status and JSON body. Each test builds a
 * service, makes one call and checks both sides: the request the handler received (method, base
 * address, headers) and the response object decoded from the canned JSON. Because the stub answers
 * without sending anything over the network, the outcome depends only on the status and text
 * passed in.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Refit;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Services;
using Xunit;

namespace ValvaLor.Tests
{
    public class ApiServiceTests
    {
        // Answers every request with one canned reply and keeps the request it got.
        class ReplyHandler : HttpMessageHandler
        {
            readonly HttpStatusCode _status; readonly string _json;
            public HttpRequestMessage Request;
            public ReplyHandler(HttpStatusCode status, string json) { _status = status; _json = json; }
            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                // Each call overwrites this field, so after several requests it holds only the
                // last one.
                Request = request;
                // The body is sent as UTF-8 JSON whatever the status, so an error status still
                // carries a readable body.
                return Task.FromResult(new HttpResponseMessage(_status) { RequestMessage = request, Content = new StringContent(_json, Encoding.UTF8, "application/json") });
            }
        }

        /// <summary>
        /// A fixed config: Url is the base address the first test checks, and GetAccessToken
        /// supplies the Bearer value.
        /// </summary>
        class ApiConfig : IApiConfig
        {
            public string Url { get; set; } = "http://api.test";
            public string ContentUrl { get; set; } = "http://content.test";
            public HttpMessageHandler NativeClientHandler { get; set; }
            public IApiParams Params { get; set; }
            public string ProjectTag { get; set; } public string LastApiAccessDate { get; set; } public string LastErrorCode { get; set; }
            public string SessionExpiry { get; set; } public bool UseSimple { get; set; } public bool EnableBio { get; set; }
            /// <summary>
            /// Counts calls to ExtendSession, so a test can check how many times the service
            /// extended the session.
            /// </summary>
            public int Extended;
            public Task ExtendSession() { Extended++; return Task.CompletedTask; }
            public string CID => "c"; public string CPD => "p"; public string BCID => "bc"; public string BCPD => "bp";
            public string GetAccessToken() => "session-token";
            public string GetDeviceToken() => "device-token";
            public string AltProjectTag { get; set; } public string FirstApiAccessDate { get; set; } public string ErrorCodeExtData { get; set; }
            public string AviaryTag { get; set; } public string LocalDeviceExtInfo { get; set; } public string LocalDeviceUsageStat { get; set; }
            public string ExtInfoAlphaBuild1 { get; set; } public string ExtInfoAlphaBuild2 { get; set; } public string ExtInfoAlphaBuild3 { get; set; } public string ExtInfoAlphaBuild4 { get; set; }
            public string ExtInfoBetaBuild1 { get; set; } public string ExtInfoBetaBuild2 { get; set; } public string ExtInfoBetaBuild3 { get; set; } public string ExtInfoBetaBuild4 { get; set; }
        }

        /// <summary>
        /// One object serves as both constructor arguments; it always reports connected, and
        /// GetResourceText returns the key unchanged.
        /// </summary>
        class HttpConfig : IHttpConfig, IHttpLogging
        {
            public IApiConfig Api { get; set; }
            public void Log(string message, Exception exception = null) { }
            public string GetResourceText(string name, string key) => key;
            public bool IsConnected() => true;
            public bool DebugMode { get; set; }
            public string AppVersion => "1.0";
            public void LogTimeout(string endpoint, int timeout) { }
        }

        /// <summary>
        /// Returns the handler and the config along with the service so the test can read back the
        /// request and the session counter.
        /// </summary>
        static (UserService, ReplyHandler, ApiConfig) Service(HttpStatusCode status, string json)
        {
            var handler = new ReplyHandler(status, json);
            var api = new ApiConfig { NativeClientHandler = handler };
            var config = new HttpConfig { Api = api };
            return (new UserService(config, config), handler, api);
        }

        [Fact]
        public async Task CallGoesThroughGeneratedClientAndHandlerAndDecodesJson()
        {
            var (service, handler, api) = Service(HttpStatusCode.OK, "{\"PersonId\":7,\"FirstName\":\"Ann\"}");

            var person = await service.GetPerson();

            Assert.Equal(HttpStatusCode.OK, person.StatusCode);
            Assert.Equal(7, person.PersonId);
            Assert.Equal("Ann", person.FirstName);
            Assert.Equal(HttpMethod.Get, handler.Request.Method);
            Assert.StartsWith("http://api.test/", handler.Request.RequestUri.ToString());
            Assert.Equal("Bearer session-token", handler.Request.Headers.Authorization.ToString());
            Assert.Contains("valvalor-mobile", handler.Request.Headers.GetValues("appClient"));
            // One GetPerson call extended the session exactly once.
            Assert.Equal(1, api.Extended);
        }

        [Fact]
        public async Task NonSuccessStatusComesBackAsResponseWithServerCode()
        {
            var (service, _, _) = Service(HttpStatusCode.BadRequest, "{\"Code\":42,\"Message\":\"bad name\"}");

            // An empty request object is enough here, since the stub ignores what is sent.
            var result = await service.UpdateTrueName(new ValvaLor.Api.Requests.PersonTrueNameRequest());

            Assert.Equal(HttpStatusCode.BadRequest, result.StatusCode);
            Assert.Equal(42, result.Code);
            Assert.Equal("bad name", result.Message);
            // The failed call does not throw; the service returns the response with the Refit
            // exception attached.
            Assert.IsType<ApiException>(result.HandledException);
        }

        [Fact]
        public async Task ReloadLocationsSearchPointKeepsItsFractionalDegrees()
        {
            // The coordinates come back as JSON numbers with six decimals, while the request sends
            // them as strings.
            var handler = new ReplyHandler(HttpStatusCode.OK, "{\"Lat\":47.578626,\"Lon\":-122.165462,\"Locations\":[{\"Id\":1,\"Latitude\":47.578126}]}");
            var config = new HttpConfig { Api = new ApiConfig { NativeClientHandler = handler } };

            var response = await new RepowerService(config, config).GetLocationsByGeo(new ValvaLor.Api.Requests.RepowerLocationsRequest { lat = "47.578626", lon = "-122.165462" });

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            // Exact equality with the six-decimal values shows that no digits were lost on the way
            // from JSON to the response.
            Assert.Equal(47.578626, response.Latitude);
            Assert.Equal(-122.165462, response.Longitude);
            Assert.Equal(47.578126, Assert.Single(response.Locations).Latitude);
        }
    }
}
