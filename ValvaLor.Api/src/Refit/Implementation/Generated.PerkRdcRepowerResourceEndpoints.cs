/*
 * Turns calls on the perk, Rdc, repower and resource endpoint interfaces into HTTP requests by
 * handing each call to Refit's IRequestBuilder. Every endpoint method follows one path: it packs
 * its parameters into an object array and asks the builder for a request function keyed by the
 * method name and the exact list of parameter types. It then runs that function with the
 * HttpClient and casts the returned object to the Task type the interface declares. Each class
 * holds only the HttpClient and builder it is given, and nothing in these classes enforces an
 * order of calls. Most operations appear twice, once as a public method and once as an explicit
 * interface implementation, with identical bodies.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using ValvaLor.Api.Endpoints;
using ValvaLor.ApiRefitInternalGenerated;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;

namespace Refit.Implementation {
    static partial class GeneratedValvaLor_Api {
        partial class ValvaLorApiEndpointsIPerkEndpoint : IPerkEndpoint, IEndpointBase
        {
            /// <summary>
            /// Calling through a reference typed as the class binds to this public method, while a
            /// call through an IPerkEndpoint reference binds to the explicit implementation of the
            /// same name further down. The two bodies do the same work, so a change to one must be
            /// made to the other.
            /// </summary>
            public Task<PersonPerkQualificationResponse> GetQualificationResponse(CancellationToken cancellationToken)
            {
                // Each value's position in this array must line up with the type list on the next
                // line. CancellationToken is a struct, so it is boxed here, and Refit uses it to
                // cancel the HTTP call rather than sending it as request data.
                var arguments = new object[] { cancellationToken };
                // The builder finds the interface method by this name plus these parameter types.
                // Renaming the interface method or changing its signature without updating both
                // the string and the array means the lookup no longer matches.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetQualificationResponse", new[] { typeof(CancellationToken) });
                // The function returns object. The cast works only if the builder produced a Task
                // of exactly PersonPerkQualificationResponse. Any other task type throws
                // InvalidCastException right here, so the caller never receives a task to await.
                return (Task<PersonPerkQualificationResponse>)func(Client, arguments);
            }


            
            /// <summary>
            /// The request object is forwarded unchanged. How it is turned into an HTTP body is
            /// decided by the builder from the interface method's declaration, not by this method.
            /// </summary>
            public Task<ResponseBase> SetQualifier(PersonPerkQualifierRequest request, CancellationToken cancellationToken)
            {
                // For SetQualifier(req, ct) the array is { req, ct } and the type list is {
                // PersonPerkQualifierRequest, CancellationToken }. They are matched position by
                // position, so reordering either one breaks the match.
                var arguments = new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("SetQualifier", new[] { typeof(PersonPerkQualifierRequest), typeof(CancellationToken) });
                return (Task<ResponseBase>)func(Client, arguments);
            }


            
            public Task<ResponseBase> SetInitialPrompt(PersonPerkInitialPromptRequest request, CancellationToken cancellationToken)
            {
                var arguments = new object[] { request, cancellationToken };
                // The type list names the declared type PersonPerkInitialPromptRequest, not the
                // runtime type of request, so a derived instance passed by the caller still
                // matches the lookup.
                var func = requestBuilder.BuildRestResultFuncForMethod("SetInitialPrompt", new[] { typeof(PersonPerkInitialPromptRequest), typeof(CancellationToken) });
                return (Task<ResponseBase>)func(Client, arguments);
            }


            
            /// <summary>
            /// The only argument is the token, so this method adds no caller data to the request,
            /// and the result is cast to the plain ResponseBase.
            /// </summary>
            public Task<ResponseBase> InvalidateCachedProfile(CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("InvalidateCachedProfile", new[] { typeof(CancellationToken) });
                return (Task<ResponseBase>)func(Client, arguments);
            }


            
            public Task<PartnerPerkEligibilityResponse> GetPerkEligibility(string msisdn, CancellationToken cancellationToken)
            {
                // msisdn goes into the array as given, with no formatting or null check here.
                // Whatever string the caller supplies, null included, reaches the builder's
                // function.
                var arguments = new object[] { msisdn, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPerkEligibility", new[] { typeof(string), typeof(CancellationToken) });
                return (Task<PartnerPerkEligibilityResponse>)func(Client, arguments);
            }


            
            public Task<ResponseBase> SendOtpCode(CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("SendOtpCode", new[] { typeof(CancellationToken) });
                return (Task<ResponseBase>)func(Client, arguments);
            }


            
            public Task<ResponseBase> VerifyOtpCode(string otpCode, CancellationToken cancellationToken)
            {
                // otpCode is passed through untouched, and its slot in the type list is
                // typeof(string), matching the interface's string parameter.
                var arguments = new object[] { otpCode, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("VerifyOtpCode", new[] { typeof(string), typeof(CancellationToken) });
                return (Task<ResponseBase>)func(Client, arguments);
            }


            
            public Task<PartnerOptionsResponse> GetPartnerOptions(CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken };
                // This follows the same pattern as the other single-token calls, with only the
                // method name and the cast target PartnerOptionsResponse changed.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPartnerOptions", new[] { typeof(CancellationToken) });
                return (Task<PartnerOptionsResponse>)func(Client, arguments);
            }


            
            /// <summary>
            /// This operation has no public counterpart in this class. GetCobaltProfileURL can be
            /// reached only through an IPerkEndpoint reference, never through the class type.
            /// </summary>
            Task<ResponseBase> global::ValvaLor.Api.Endpoints.IPerkEndpoint.GetCobaltProfileURL(CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCobaltProfileURL", new[] { typeof(CancellationToken) });
                return (Task<ResponseBase>)func(Client, arguments);
            }


            
            /// <summary>
            /// GetIdData, like GetCobaltProfileURL above, is reachable only through the interface,
            /// and its result is cast to GetIdDataResponse.
            /// </summary>
            Task<GetIdDataResponse> global::ValvaLor.Api.Endpoints.IPerkEndpoint.GetIdData(CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetIdData", new[] { typeof(CancellationToken) });
                return (Task<GetIdDataResponse>)func(Client, arguments);
            }


            
            /// <summary>
            /// This is another interface-only operation, and the cast target
            /// PersonPerkStateResponse must match the interface's declared return type.
            /// </summary>
            Task<PersonPerkStateResponse> global::ValvaLor.Api.Endpoints.IPerkEndpoint.GetPersonPerkState(CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPersonPerkState", new[] { typeof(CancellationToken) });
                return (Task<PersonPerkStateResponse>)func(Client, arguments);
            }


            
            /// <summary>
            /// This is interface-only, like the three above. The string "GetCurrentPersonPerk" must
            /// stay identical to the interface method name for the lookup to succeed.
            /// </summary>
            Task<PersonPerkResponse> global::ValvaLor.Api.Endpoints.IPerkEndpoint.GetCurrentPersonPerk(CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCurrentPersonPerk", new[] { typeof(CancellationToken) });
                return (Task<PersonPerkResponse>)func(Client, arguments);
            }


            
            /// <summary>
            /// Callers holding an IPerkEndpoint land here instead of on the public
            /// GetQualificationResponse above. The name, type list and cast are repeated exactly,
            /// so the two copies must stay in step.
            /// </summary>
            Task<PersonPerkQualificationResponse> global::ValvaLor.Api.Endpoints.IPerkEndpoint.GetQualificationResponse(CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetQualificationResponse", new[] { typeof(CancellationToken) });
                return (Task<PersonPerkQualificationResponse>)func(Client, arguments);
            }


            
            Task<ResponseBase> global::ValvaLor.Api.Endpoints.IPerkEndpoint.SetQualifier(PersonPerkQualifierRequest request, CancellationToken cancellationToken)
            {
                var arguments = new object[] { request, cancellationToken };
                // The type list here must be the same as in the public SetQualifier. Otherwise the
                // two entry points would ask the builder for different methods.
                var func = requestBuilder.BuildRestResultFuncForMethod("SetQualifier", new[] { typeof(PersonPerkQualifierRequest), typeof(CancellationToken) });
                return (Task<ResponseBase>)func(Client, arguments);
            }


            
            Task<ResponseBase> global::ValvaLor.Api.Endpoints.IPerkEndpoint.SetInitialPrompt(PersonPerkInitialPromptRequest request, CancellationToken cancellationToken)
            {
                var arguments = new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("SetInitialPrompt", new[] { typeof(PersonPerkInitialPromptRequest), typeof(CancellationToken) });
                return (Task<ResponseBase>)func(Client, arguments);
            }


            
            Task<ResponseBase> global::ValvaLor.Api.Endpoints.IPerkEndpoint.InvalidateCachedProfile(CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("InvalidateCachedProfile", new[] { typeof(CancellationToken) });
                return (Task<ResponseBase>)func(Client, arguments);
            }


            
            /// <summary>
            /// The interface path for GetPerkEligibility forwards msisdn exactly as the public
            /// method does.
            /// </summary>
            Task<PartnerPerkEligibilityResponse> global::ValvaLor.Api.Endpoints.IPerkEndpoint.GetPerkEligibility(string msisdn, CancellationToken cancellationToken)
            {
                var arguments = new object[] { msisdn, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPerkEligibility", new[] { typeof(string), typeof(CancellationToken) });
                return (Task<PartnerPerkEligibilityResponse>)func(Client, arguments);
            }


            
            Task<ResponseBase> global::ValvaLor.Api.Endpoints.IPerkEndpoint.SendOtpCode(CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("SendOtpCode", new[] { typeof(CancellationToken) });
                return (Task<ResponseBase>)func(Client, arguments);
            }


            
            Task<ResponseBase> global::ValvaLor.Api.Endpoints.IPerkEndpoint.VerifyOtpCode(string otpCode, CancellationToken cancellationToken)
            {
                // The interface path for VerifyOtpCode behaves the same as the public method:
                // otpCode and the token form the array, in that order.
                var arguments = new object[] { otpCode, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("VerifyOtpCode", new[] { typeof(string), typeof(CancellationToken) });
                return (Task<ResponseBase>)func(Client, arguments);
            }


            
            Task<PartnerOptionsResponse> global::ValvaLor.Api.Endpoints.IPerkEndpoint.GetPartnerOptions(CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPartnerOptions", new[] { typeof(CancellationToken) });
                return (Task<PartnerOptionsResponse>)func(Client, arguments);
            }


        }

        /// <inheritdoc />
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [Preserve]
        [Obfuscation(Exclude=true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        class ValvaLorApiEndpointsIRdcEndpoint : IRdcEndpoint, IEndpointBase
        {
            /// <summary>
            /// Client is read-only and is set once in the constructor. Every call passes this same
            /// instance into the builder's function, so all requests from one endpoint object share
            /// its HttpClient settings, such as BaseAddress and DefaultRequestHeaders.
            /// </summary>
            public HttpClient Client { get; }
            /// <summary>
            /// The builder maps a method name and parameter types to a request function. The field
            /// is readonly, so it cannot be replaced after construction.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Neither argument is checked for null. A null builder shows up only as a
            /// NullReferenceException on the first endpoint call, and a null client is passed on to
            /// the builder's function as it is.
            /// </summary>
            public ValvaLorApiEndpointsIRdcEndpoint(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            
            /// <summary>
            /// The deposit request and token are forwarded in declaration order. The result must
            /// come back as a Task of PerformCheckDepositResponse for the cast to succeed.
            /// </summary>
            public Task<PerformCheckDepositResponse> DoRdcDepositCapture(DepositCaptureRequest request, CancellationToken cancellationToken)
            {
                var arguments = new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("DoRdcDepositCapture", new[] { typeof(DepositCaptureRequest), typeof(CancellationToken) });
                return (Task<PerformCheckDepositResponse>)func(Client, arguments);
            }


            
            /// <summary>
            /// The response type here is SingleSignOnResponse (an RdcResponseBase) rather than the
            /// ResponseBase used by the perk endpoint. The cast must follow the interface, and the two types are not
            /// interchangeable.
            /// </summary>
            public Task<SingleSignOnResponse> IsUserAuthorized(CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken };
                // The lookup key is the name plus a one-element type list holding
                // CancellationToken. It must equal the interface signature for this method to be
                // found.
                var func = requestBuilder.BuildRestResultFuncForMethod("IsUserAuthorized", new[] { typeof(CancellationToken) });
                return (Task<SingleSignOnResponse>)func(Client, arguments);
            }


            
            /// <summary>
            /// This is a single-token call whose only difference from its siblings is the cast
            /// target GetTermsResponse.
            /// </summary>
            public Task<GetTermsResponse> GetTerms(CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetTerms", new[] { typeof(CancellationToken) });
                return (Task<GetTermsResponse>)func(Client, arguments);
            }


            
            /// <summary>
            /// The cast target here is RdcResponseBase itself rather than a derived response type,
            /// matching the interface's declared return.
            /// </summary>
            public Task<RdcResponseBase> AcceptTerms(CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("AcceptTerms", new[] { typeof(CancellationToken) });
                return (Task<RdcResponseBase>)func(Client, arguments);
            }


            
            /// <summary>
            /// StartBatchRequest is the declared parameter type that the builder matches against.
            /// The request object is passed on without changes.
            /// </summary>
            public Task<RdcResponseBase> StartBatch(StartBatchRequest request, CancellationToken cancellationToken)
            {
                var arguments = new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("StartBatch", new[] { typeof(StartBatchRequest), typeof(CancellationToken) });
                return (Task<RdcResponseBase>)func(Client, arguments);
            }


            
            /// <summary>
            /// The EmailReceiptRequest instance and the token fill the array in the same order as
            /// the type list.
            /// </summary>
            public Task<RdcResponseBase> EmailReceipt(EmailReceiptRequest request, CancellationToken cancellationToken)
            {
                var arguments = new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("EmailReceipt", new[] { typeof(EmailReceiptRequest), typeof(CancellationToken) });
                return (Task<RdcResponseBase>)func(Client, arguments);
            }


            
            /// <summary>
            /// Calls through an IRdcEndpoint reference bind here instead of to the public
            /// DoRdcDepositCapture. Both must keep the same name, types and cast.
            /// </summary>
            Task<PerformCheckDepositResponse> global::ValvaLor.Api.Endpoints.IRdcEndpoint.DoRdcDepositCapture(DepositCaptureRequest request, CancellationToken cancellationToken)
            {
                var arguments = new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("DoRdcDepositCapture", new[] { typeof(DepositCaptureRequest), typeof(CancellationToken) });
                return (Task<PerformCheckDepositResponse>)func(Client, arguments);
            }


            
            Task<SingleSignOnResponse> global::ValvaLor.Api.Endpoints.IRdcEndpoint.IsUserAuthorized(CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("IsUserAuthorized", new[] { typeof(CancellationToken) });
                // This interface path casts to SingleSignOnResponse, just as the public method
                // does, and must agree with the interface's return type.
                return (Task<SingleSignOnResponse>)func(Client, arguments);
            }


            
            Task<GetTermsResponse> global::ValvaLor.Api.Endpoints.IRdcEndpoint.GetTerms(CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetTerms", new[] { typeof(CancellationToken) });
                return (Task<GetTermsResponse>)func(Client, arguments);
            }


            
            /// <summary>
            /// The interface copy of AcceptTerms is identical to the public one, including the
            /// RdcResponseBase cast.
            /// </summary>
            Task<RdcResponseBase> global::ValvaLor.Api.Endpoints.IRdcEndpoint.AcceptTerms(CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("AcceptTerms", new[] { typeof(CancellationToken) });
                return (Task<RdcResponseBase>)func(Client, arguments);
            }


            
            Task<RdcResponseBase> global::ValvaLor.Api.Endpoints.IRdcEndpoint.StartBatch(StartBatchRequest request, CancellationToken cancellationToken)
            {
                // The interface path for StartBatch builds the same two-element array and type
                // list as the public method.
                var arguments = new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("StartBatch", new[] { typeof(StartBatchRequest), typeof(CancellationToken) });
                return (Task<RdcResponseBase>)func(Client, arguments);
            }


            
            Task<RdcResponseBase> global::ValvaLor.Api.Endpoints.IRdcEndpoint.EmailReceipt(EmailReceiptRequest request, CancellationToken cancellationToken)
            {
                // The interface copy of EmailReceipt forwards the same arguments in the same
                // order.
                var arguments = new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("EmailReceipt", new[] { typeof(EmailReceiptRequest), typeof(CancellationToken) });
                return (Task<RdcResponseBase>)func(Client, arguments);
            }


        }

        /// <inheritdoc />
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [Preserve]
        [Obfuscation(Exclude=true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        class ValvaLorApiEndpointsIRepowerEndpoint : IRepowerEndpoint, IEndpointBase
        {
            /// <summary>
            /// This holds the same HttpClient role as in the Rdc class: a single instance, set at
            /// construction and shared by every repower call.
            /// </summary>
            public HttpClient Client { get; }
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// The constructor stores both dependencies without validation. Any failure from a null
            /// value appears only when an endpoint method runs.
            /// </summary>
            public ValvaLorApiEndpointsIRepowerEndpoint(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            
            /// <summary>
            /// request is a plain string here, so the type list holds typeof(string) rather than a
            /// request class.
            /// </summary>
            public Task<RepowerLocationsResponse> GetLocationsByAddress(string request, CancellationToken cancellationToken)
            {
                var arguments = new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetLocationsByAddress", new[] { typeof(string), typeof(CancellationToken) });
                return (Task<RepowerLocationsResponse>)func(Client, arguments);
            }


            
            public Task<RepowerLocationsResponse> GetLocationsByGeo(string latitude, string longitude, CancellationToken cancellationToken)
            {
                // For GetLocationsByGeo("40.7", "-74.0", ct) the array is { "40.7", "-74.0", ct }
                // and the types are { string, string, CancellationToken }. Coordinates travel as
                // strings, so their formatting is whatever the caller passes.
                var arguments = new object[] { latitude, longitude, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetLocationsByGeo", new[] { typeof(string), typeof(string), typeof(CancellationToken) });
                return (Task<RepowerLocationsResponse>)func(Client, arguments);
            }


            
            public Task<RepowerLocationsResponse> GetSearchPredictions(string request, CancellationToken cancellationToken)
            {
                // The search text goes through as a string, and the result is cast to the same
                // RepowerLocationsResponse that the two location lookups use.
                var arguments = new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetSearchPredictions", new[] { typeof(string), typeof(CancellationToken) });
                return (Task<RepowerLocationsResponse>)func(Client, arguments);
            }


            
            public Task<GetSearchLocationsResponse> GetSearchLocations(CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetSearchLocations", new[] { typeof(CancellationToken) });
                // This is a single-token call, and its result is cast to
                // GetSearchLocationsResponse.
                return (Task<GetSearchLocationsResponse>)func(Client, arguments);
            }


            
            public Task<SaveSearchLocationsResponse> SaveSearchLocations(string address, LocationType type, CancellationToken cancellationToken)
            {
                // The LocationType enum value is boxed into the array, and its slot in the type
                // list is typeof(LocationType). Its position between address and the token must
                // match the interface signature.
                var arguments = new object[] { address, type, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("SaveSearchLocations", new[] { typeof(string), typeof(LocationType), typeof(CancellationToken) });
                return (Task<SaveSearchLocationsResponse>)func(Client, arguments);
            }


            
            /// <summary>
            /// Calls through an IRepowerEndpoint reference arrive here instead of at the public
            /// method, and the body is repeated exactly.
            /// </summary>
            Task<RepowerLocationsResponse> global::ValvaLor.Api.Endpoints.IRepowerEndpoint.GetLocationsByAddress(string request, CancellationToken cancellationToken)
            {
                var arguments = new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetLocationsByAddress", new[] { typeof(string), typeof(CancellationToken) });
                return (Task<RepowerLocationsResponse>)func(Client, arguments);
            }


            
            Task<RepowerLocationsResponse> global::ValvaLor.Api.Endpoints.IRepowerEndpoint.GetLocationsByGeo(string latitude, string longitude, CancellationToken cancellationToken)
            {
                // The interface copy keeps latitude before longitude, in the same order as the
                // public method.
                var arguments = new object[] { latitude, longitude, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetLocationsByGeo", new[] { typeof(string), typeof(string), typeof(CancellationToken) });
                return (Task<RepowerLocationsResponse>)func(Client, arguments);
            }


            
            Task<RepowerLocationsResponse> global::ValvaLor.Api.Endpoints.IRepowerEndpoint.GetSearchPredictions(string request, CancellationToken cancellationToken)
            {
                var arguments = new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetSearchPredictions", new[] { typeof(string), typeof(CancellationToken) });
                return (Task<RepowerLocationsResponse>)func(Client, arguments);
            }


            
            Task<GetSearchLocationsResponse> global::ValvaLor.Api.Endpoints.IRepowerEndpoint.GetSearchLocations(CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetSearchLocations", new[] { typeof(CancellationToken) });
                return (Task<GetSearchLocationsResponse>)func(Client, arguments);
            }


            
            Task<SaveSearchLocationsResponse> global::ValvaLor.Api.Endpoints.IRepowerEndpoint.SaveSearchLocations(string address, LocationType type, CancellationToken cancellationToken)
            {
                // The interface path for SaveSearchLocations packs address, type and token exactly
                // as the public method does.
                var arguments = new object[] { address, type, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("SaveSearchLocations", new[] { typeof(string), typeof(LocationType), typeof(CancellationToken) });
                return (Task<SaveSearchLocationsResponse>)func(Client, arguments);
            }


        }

        /// <inheritdoc />
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [Preserve]
        [Obfuscation(Exclude=true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        partial class ValvaLorApiEndpointsIResourceEndpoint : IResourceEndpoint, IEndpointBase
        {
            /// <summary>
            /// This holds the HttpClient that the builder's functions receive for this endpoint. It
            /// is set once and read-only.
            /// </summary>
            public HttpClient Client { get; }
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Like the other endpoint classes, the constructor only stores the client and builder.
            /// </summary>
            public ValvaLorApiEndpointsIResourceEndpoint(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
        }
    }
}
#pragma warning restore 1591
