/*
 * Turns calls on several endpoint interfaces into HTTP requests by handing each call to a shared
 * request-building service. Each class keeps the HttpClient and IRequestBuilder given to its
 * constructor. Every method packs its arguments into an object array in parameter order and asks
 * the builder for a delegate matched by method name and declared parameter types. It then runs
 * that delegate with the client and the array, and casts the result to the interface's Task type.
 * Each interface member is written twice with the same body, once as a public method and once as
 * an explicit interface implementation, so calls through the class and through the interface do
 * the same work.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Refit;
using System.ComponentModel;
using System.Reflection;
            using Refit;
using ValvaLor.Api;
using ValvaLor.Api.Responses;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Models;
using ValvaLor.Api.Endpoints;namespace Refit.Implementation {
///<inheritdoc />
internal static partial class GeneratedValvaLor_Api
{
    partial class ValvaLorApiEndpointsIResourceEndpoint
        : global::ValvaLor.Api.Endpoints.IResourceEndpoint
    {
        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.GetStringResourceResponse> GetResources(global::ValvaLor.Api.Requests.GetResourcesRequest request, CancellationToken cancellationToken)
        {
            // The array order must match both the Type array on the next line and the method's
            // parameter order, because the delegate receives arguments by position. The
            // CancellationToken is boxed into the array like any other argument rather than passed
            // separately.
            var arguments = new object[] { request, cancellationToken };
            // The lookup key is the method name plus its declared parameter types, so overloads
            // sharing a name still resolve to different delegates. The delegate is requested again
            // on every call.
            var func = requestBuilder.BuildRestResultFuncForMethod("GetResources", new Type[] { typeof(global::ValvaLor.Api.Requests.GetResourcesRequest), typeof(CancellationToken) });
            // The delegate returns object, and this cast throws InvalidCastException if it yields
            // anything other than a Task of GetStringResourceResponse. Client and requestBuilder
            // are this class's members.
            return (Task<global::ValvaLor.Api.Responses.GetStringResourceResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.GetStringResourceResponse> global::ValvaLor.Api.Endpoints.IResourceEndpoint.GetResources(global::ValvaLor.Api.Requests.GetResourcesRequest request, CancellationToken cancellationToken)
        {
            // When a caller holds an IResourceEndpoint reference, C# maps the interface member to
            // this explicit implementation rather than to the public method above. Both bodies
            // must stay identical, or the two call paths will behave differently.
            var arguments = new object[] { request, cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetResources", new Type[] { typeof(global::ValvaLor.Api.Requests.GetResourcesRequest), typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.GetStringResourceResponse>)func(Client, arguments);
        }
    }

    /// <summary>
    /// Excludes the type from code coverage and marks it as non-user code, so a debugger using Just
    /// My Code steps over it. It also hides the type from editor completion lists.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    [global::ValvaLor.ApiRefitInternalGenerated.Preserve]
    [Obfuscation(Exclude=true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    class ValvaLorApiEndpointsIRightNowEndpoint
        : global::ValvaLor.Api.Endpoints.IRightNowEndpoint
    {
        /// <inheritdoc />
        public HttpClient Client { get; }
        /// <summary>
        /// All request behaviour comes from this builder. The name strings passed to it must match
        /// the interface method names exactly, or the lookup targets a different method or none.
        /// </summary>
        readonly IRequestBuilder requestBuilder;

        /// <summary>
        /// Neither argument is checked for null. A null builder fails with NullReferenceException
        /// at the first method call, not here.
        /// </summary>
        public ValvaLorApiEndpointsIRightNowEndpoint(HttpClient client, IRequestBuilder requestBuilder)
        {
            // Client is get-only, so this HttpClient stays for the object's lifetime. The class
            // never disposes it, so its lifetime stays with whoever created it.
            Client = client;
            this.requestBuilder = requestBuilder;
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.GetContactResponse> GetContact(CancellationToken cancellationToken)
        {
            // A method whose only parameter is the token still passes a one-element array
            // {cancellationToken} with Type[] {typeof(CancellationToken)}. The builder therefore
            // sees every parameter, including the token.
            var arguments = new object[] { cancellationToken };
            // GetContact, CreateContact, UpdateContact, GetIncidents and GetCategories all have
            // the same single-token signature, so only the name string tells their delegates
            // apart.
            var func = requestBuilder.BuildRestResultFuncForMethod("GetContact", new Type[] { typeof(CancellationToken) });
            // The task is returned directly without await. Failures inside the task surface at the
            // caller's await, while a failed lookup or cast throws synchronously from this method.
            return (Task<global::ValvaLor.Api.Responses.GetContactResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.CreateContactResponse> CreateContact(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // Same single-token shape as GetContact; only the name string and the cast differ.
            var func = requestBuilder.BuildRestResultFuncForMethod("CreateContact", new Type[] { typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.CreateContactResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.UpdateContactResponse> UpdateContact(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // The name "UpdateContact" selects the delegate, and the cast fixes the result as
            // UpdateContactResponse.
            var func = requestBuilder.BuildRestResultFuncForMethod("UpdateContact", new Type[] { typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.UpdateContactResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.GetIncidentsResponse> GetIncidents(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            // Identical argument shape to the contact calls; the result is cast to
            // GetIncidentsResponse.
            var func = requestBuilder.BuildRestResultFuncForMethod("GetIncidents", new Type[] { typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.GetIncidentsResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.GetIncidentByIdResponse> GetIncidentById(int incidentId, CancellationToken cancellationToken)
        {
            // incidentId is boxed as an int, and the Type array lists typeof(int) at the same
            // position. Changing the parameter type means changing the array entry and the
            // interface signature together.
            var arguments = new object[] { incidentId, cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetIncidentById", new Type[] { typeof(int), typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.GetIncidentByIdResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.CreateIncidentsResponse> CreateIncident(global::ValvaLor.Api.Models.CreateIncident createIncident, CancellationToken cancellationToken)
        {
            // createIncident goes into the array exactly as passed, null included. This method
            // does nothing about a null body; it is handed to the builder's delegate unchanged.
            var arguments = new object[] { createIncident, cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("CreateIncident", new Type[] { typeof(global::ValvaLor.Api.Models.CreateIncident), typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.CreateIncidentsResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.CreateFileAttachmentResponse> CreateFileAttachment(int incidentId, global::ValvaLor.Api.Models.CreateFileAttachment createFileAttachment, CancellationToken cancellationToken)
        {
            // For incidentId 7, the array is {7, createFileAttachment, token} and the types are
            // {int, CreateFileAttachment, CancellationToken}, matched position by position.
            var arguments = new object[] { incidentId, createFileAttachment, cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("CreateFileAttachment", new Type[] { typeof(int), typeof(global::ValvaLor.Api.Models.CreateFileAttachment), typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.CreateFileAttachmentResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.GetAttachmentByIdResponse> GetAttachmentById(int incidentId, int attachmentId, CancellationToken cancellationToken)
        {
            // The two ids are both int and adjacent. Swapping them in this array would still
            // compile and still match the types, yet each value would be sent in the other's
            // place.
            var arguments = new object[] { incidentId, attachmentId, cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetAttachmentById", new Type[] { typeof(int), typeof(int), typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.GetAttachmentByIdResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.DownloadAttachmentByIdResponse> DownloadAttachmentById(int incidentId, int attachmentId, CancellationToken cancellationToken)
        {
            // Same argument shape as GetAttachmentById, so only the name string chooses the
            // download delegate and the DownloadAttachmentByIdResponse result.
            var arguments = new object[] { incidentId, attachmentId, cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("DownloadAttachmentById", new Type[] { typeof(int), typeof(int), typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.DownloadAttachmentByIdResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.CreateThreadResponse> CreateThread(int incidentId, global::ValvaLor.Api.Models.AddThread addThread, CancellationToken cancellationToken)
        {
            // The array is {incidentId, addThread, token}; addThread is passed unchanged, null
            // included.
            var arguments = new object[] { incidentId, addThread, cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("CreateThread", new Type[] { typeof(int), typeof(global::ValvaLor.Api.Models.AddThread), typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.CreateThreadResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.GetCategoriesResponse> GetCategories(CancellationToken cancellationToken)
        {
            // Several classes here use the name "GetCategories" with different response types.
            // Each class looks it up through the requestBuilder given to its own constructor.
            var arguments = new object[] { cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetCategories", new Type[] { typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.GetCategoriesResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.ResponseBase> PatchSubject(int incidentId, object subject, CancellationToken cancellationToken)
        {
            // subject is declared as object, so any value, whether a string, a model or an
            // anonymous object, goes into the array as is.
            var arguments = new object[] { incidentId, subject, cancellationToken };
            // The Type array records the declared type typeof(object), not subject.GetType(),
            // because the lookup matches the method signature. Passing a string still looks up
            // (int, object, CancellationToken).
            var func = requestBuilder.BuildRestResultFuncForMethod("PatchSubject", new Type[] { typeof(int), typeof(object), typeof(CancellationToken) });
            // The result is typed as the base ResponseBase, so callers get no more specific
            // response type from this call.
            return (Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.GetContactResponse> global::ValvaLor.Api.Endpoints.IRightNowEndpoint.GetContact(CancellationToken cancellationToken)
        {
            // This and the following explicit implementations are what IRightNowEndpoint callers
            // reach. Each repeats its public counterpart above line for line.
            var arguments = new object[] { cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetContact", new Type[] { typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.GetContactResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.CreateContactResponse> global::ValvaLor.Api.Endpoints.IRightNowEndpoint.CreateContact(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("CreateContact", new Type[] { typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.CreateContactResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.UpdateContactResponse> global::ValvaLor.Api.Endpoints.IRightNowEndpoint.UpdateContact(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("UpdateContact", new Type[] { typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.UpdateContactResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.GetIncidentsResponse> global::ValvaLor.Api.Endpoints.IRightNowEndpoint.GetIncidents(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetIncidents", new Type[] { typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.GetIncidentsResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.GetIncidentByIdResponse> global::ValvaLor.Api.Endpoints.IRightNowEndpoint.GetIncidentById(int incidentId, CancellationToken cancellationToken)
        {
            // Explicit twin of the public GetIncidentById; its array and Type entries must stay in
            // the same order as in that method.
            var arguments = new object[] { incidentId, cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetIncidentById", new Type[] { typeof(int), typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.GetIncidentByIdResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.CreateIncidentsResponse> global::ValvaLor.Api.Endpoints.IRightNowEndpoint.CreateIncident(global::ValvaLor.Api.Models.CreateIncident createIncident, CancellationToken cancellationToken)
        {
            var arguments = new object[] { createIncident, cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("CreateIncident", new Type[] { typeof(global::ValvaLor.Api.Models.CreateIncident), typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.CreateIncidentsResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.CreateFileAttachmentResponse> global::ValvaLor.Api.Endpoints.IRightNowEndpoint.CreateFileAttachment(int incidentId, global::ValvaLor.Api.Models.CreateFileAttachment createFileAttachment, CancellationToken cancellationToken)
        {
            // Same three-part array as the public CreateFileAttachment: id, attachment model,
            // token.
            var arguments = new object[] { incidentId, createFileAttachment, cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("CreateFileAttachment", new Type[] { typeof(int), typeof(global::ValvaLor.Api.Models.CreateFileAttachment), typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.CreateFileAttachmentResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.GetAttachmentByIdResponse> global::ValvaLor.Api.Endpoints.IRightNowEndpoint.GetAttachmentById(int incidentId, int attachmentId, CancellationToken cancellationToken)
        {
            // Explicit twin of GetAttachmentById; the same risk of swapping the two int ids
            // applies here.
            var arguments = new object[] { incidentId, attachmentId, cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetAttachmentById", new Type[] { typeof(int), typeof(int), typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.GetAttachmentByIdResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.DownloadAttachmentByIdResponse> global::ValvaLor.Api.Endpoints.IRightNowEndpoint.DownloadAttachmentById(int incidentId, int attachmentId, CancellationToken cancellationToken)
        {
            // Explicit twin of DownloadAttachmentById, reached only through an IRightNowEndpoint
            // reference.
            var arguments = new object[] { incidentId, attachmentId, cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("DownloadAttachmentById", new Type[] { typeof(int), typeof(int), typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.DownloadAttachmentByIdResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.CreateThreadResponse> global::ValvaLor.Api.Endpoints.IRightNowEndpoint.CreateThread(int incidentId, global::ValvaLor.Api.Models.AddThread addThread, CancellationToken cancellationToken)
        {
            // Explicit twin of CreateThread; the cast result is CreateThreadResponse.
            var arguments = new object[] { incidentId, addThread, cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("CreateThread", new Type[] { typeof(int), typeof(global::ValvaLor.Api.Models.AddThread), typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.CreateThreadResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.GetCategoriesResponse> global::ValvaLor.Api.Endpoints.IRightNowEndpoint.GetCategories(CancellationToken cancellationToken)
        {
            // Explicit twin of this class's GetCategories, resolved through this class's own
            // requestBuilder like the public one.
            var arguments = new object[] { cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetCategories", new Type[] { typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.GetCategoriesResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.IRightNowEndpoint.PatchSubject(int incidentId, object subject, CancellationToken cancellationToken)
        {
            // Explicit twin of PatchSubject; the Type array again uses typeof(object) for subject,
            // whatever is passed at runtime.
            var arguments = new object[] { incidentId, subject, cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("PatchSubject", new Type[] { typeof(int), typeof(object), typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
        }
    }

    /// <summary>
    /// Same attributes, stored members and constructor pattern as the class above, applied to
    /// IStatementEndpoint.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    [global::ValvaLor.ApiRefitInternalGenerated.Preserve]
    [Obfuscation(Exclude=true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    class ValvaLorApiEndpointsIStatementEndpoint
        : global::ValvaLor.Api.Endpoints.IStatementEndpoint
    {
        /// <inheritdoc />
        public HttpClient Client { get; }
        /// <summary>
        /// The builder that every IStatementEndpoint call here uses for its lookup.
        /// </summary>
        readonly IRequestBuilder requestBuilder;

        /// <summary>
        /// Stores both arguments without null checks, the same as the other endpoint classes.
        /// </summary>
        public ValvaLorApiEndpointsIStatementEndpoint(HttpClient client, IRequestBuilder requestBuilder)
        {
            Client = client;
            this.requestBuilder = requestBuilder;
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.NoticeResponse> GetNoticeReadStatus(long accountNumber, string documentLink, CancellationToken cancellationToken)
        {
            // accountNumber is a long, so the Type array must say typeof(long). typeof(int) would
            // describe a different signature even for small values.
            var arguments = new object[] { accountNumber, documentLink, cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetNoticeReadStatus", new Type[] { typeof(long), typeof(string), typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.NoticeResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.NoticeResponse> SetNoticeReadStatus(long accountNumber, string documentLink, bool hasBeenViewed, CancellationToken cancellationToken)
        {
            // Four-element array, for example {1234L, documentLink, true, token}. hasBeenViewed is
            // boxed as a bool, and documentLink goes in unchanged, null included.
            var arguments = new object[] { accountNumber, documentLink, hasBeenViewed, cancellationToken };
            // The order long, string, bool, CancellationToken must match the interface's parameter
            // order for the lookup to find SetNoticeReadStatus.
            var func = requestBuilder.BuildRestResultFuncForMethod("SetNoticeReadStatus", new Type[] { typeof(long), typeof(string), typeof(bool), typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.NoticeResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.NoticeResponse> global::ValvaLor.Api.Endpoints.IStatementEndpoint.GetNoticeReadStatus(long accountNumber, string documentLink, CancellationToken cancellationToken)
        {
            // Explicit twin of GetNoticeReadStatus; both return NoticeResponse via the same cast.
            var arguments = new object[] { accountNumber, documentLink, cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetNoticeReadStatus", new Type[] { typeof(long), typeof(string), typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.NoticeResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.NoticeResponse> global::ValvaLor.Api.Endpoints.IStatementEndpoint.SetNoticeReadStatus(long accountNumber, string documentLink, bool hasBeenViewed, CancellationToken cancellationToken)
        {
            // Explicit twin of SetNoticeReadStatus with the same four-element array.
            var arguments = new object[] { accountNumber, documentLink, hasBeenViewed, cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("SetNoticeReadStatus", new Type[] { typeof(long), typeof(string), typeof(bool), typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.NoticeResponse>)func(Client, arguments);
        }
    }

    /// <summary>
    /// Support endpoint class with the same attributes and the same client and builder pattern.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    [global::ValvaLor.ApiRefitInternalGenerated.Preserve]
    [Obfuscation(Exclude=true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    class ValvaLorApiEndpointsISupportEndpoint
        : global::ValvaLor.Api.Endpoints.ISupportEndpoint
    {
        /// <inheritdoc />
        public HttpClient Client { get; }
        /// <summary>
        /// This builder resolves "GetCategories" to the support version, which returns
        /// SupportCategoryResponse.
        /// </summary>
        readonly IRequestBuilder requestBuilder;

        /// <summary>
        /// Keeps the given client and builder for the object's lifetime, unchecked.
        /// </summary>
        public ValvaLorApiEndpointsISupportEndpoint(HttpClient client, IRequestBuilder requestBuilder)
        {
            Client = client;
            this.requestBuilder = requestBuilder;
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.SupportCategoryResponse> GetCategories(CancellationToken cancellationToken)
        {
            // Shares its name with the RightNow GetCategories but casts to
            // SupportCategoryResponse. That cast only succeeds because this class's builder
            // returns a task of that type.
            var arguments = new object[] { cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetCategories", new Type[] { typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.SupportCategoryResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.SupportFaqResponse> GetFaqs(int type, CancellationToken cancellationToken)
        {
            // The int parameter named type is boxed as an int and listed as typeof(int); its
            // meaning is not checked here.
            var arguments = new object[] { type, cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetFaqs", new Type[] { typeof(int), typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.SupportFaqResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.SupportCategoryResponse> global::ValvaLor.Api.Endpoints.ISupportEndpoint.GetCategories(CancellationToken cancellationToken)
        {
            // Explicit twin of the support GetCategories, reached through ISupportEndpoint
            // references.
            var arguments = new object[] { cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetCategories", new Type[] { typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.SupportCategoryResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.SupportFaqResponse> global::ValvaLor.Api.Endpoints.ISupportEndpoint.GetFaqs(int type, CancellationToken cancellationToken)
        {
            // Explicit twin of GetFaqs with the same {type, token} array.
            var arguments = new object[] { type, cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetFaqs", new Type[] { typeof(int), typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.SupportFaqResponse>)func(Client, arguments);
        }
    }

    /// <summary>
    /// Tax-forms endpoint class; it is built and attributed the same way as the other endpoint
    /// classes.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    [global::ValvaLor.ApiRefitInternalGenerated.Preserve]
    [Obfuscation(Exclude=true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    class ValvaLorApiEndpointsITaxFormsEndpoint
        : global::ValvaLor.Api.Endpoints.ITaxFormsEndpoint
    {
        /// <inheritdoc />
        public HttpClient Client { get; }
        /// <summary>
        /// Builder used by both tax-form calls and their explicit twins.
        /// </summary>
        readonly IRequestBuilder requestBuilder;

        /// <summary>
        /// Stores client and builder unchecked, like the other constructors.
        /// </summary>
        public ValvaLorApiEndpointsITaxFormsEndpoint(HttpClient client, IRequestBuilder requestBuilder)
        {
            Client = client;
            this.requestBuilder = requestBuilder;
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.TaxFormResponse> GetTaxForms(long accountId, string taxFormType, CancellationToken cancellationToken)
        {
            // taxFormType is a string placed in the array unchanged, so null or an empty value
            // goes to the delegate as given.
            var arguments = new object[] { accountId, taxFormType, cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetTaxForms", new Type[] { typeof(long), typeof(string), typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.TaxFormResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.ResponseBase> AcknowledgeTaxForm(global::ValvaLor.Api.Models.TaxFormAcknowledgement request, CancellationToken cancellationToken)
        {
            // The TaxFormAcknowledgement goes in as the first argument. The result is only typed
            // as ResponseBase.
            var arguments = new object[] { request, cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("AcknowledgeTaxForm", new Type[] { typeof(global::ValvaLor.Api.Models.TaxFormAcknowledgement), typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.TaxFormResponse> global::ValvaLor.Api.Endpoints.ITaxFormsEndpoint.GetTaxForms(long accountId, string taxFormType, CancellationToken cancellationToken)
        {
            // Explicit twin of GetTaxForms; the long-then-string order must match the public
            // method's order.
            var arguments = new object[] { accountId, taxFormType, cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetTaxForms", new Type[] { typeof(long), typeof(string), typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.TaxFormResponse>)func(Client, arguments);
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ITaxFormsEndpoint.AcknowledgeTaxForm(global::ValvaLor.Api.Models.TaxFormAcknowledgement request, CancellationToken cancellationToken)
        {
            // Explicit twin of AcknowledgeTaxForm, with the same cast to ResponseBase.
            var arguments = new object[] { request, cancellationToken };
            var func = requestBuilder.BuildRestResultFuncForMethod("AcknowledgeTaxForm", new Type[] { typeof(global::ValvaLor.Api.Models.TaxFormAcknowledgement), typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
        }
    }

    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    [global::ValvaLor.ApiRefitInternalGenerated.Preserve]
    [Obfuscation(Exclude=true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    partial class ValvaLorApiEndpointsIUserEndpoint
        : global::ValvaLor.Api.Endpoints.IUserEndpoint
    {
        /// <inheritdoc />
        public HttpClient Client { get; }
        /// <summary>
        /// Builder used by GetPerson and any other IUserEndpoint member of this class.
        /// </summary>
        readonly IRequestBuilder requestBuilder;

        /// <summary>
        /// Same unchecked storage of client and builder as the other endpoint classes.
        /// </summary>
        public ValvaLorApiEndpointsIUserEndpoint(HttpClient client, IRequestBuilder requestBuilder)
        {
            Client = client;
            this.requestBuilder = requestBuilder;
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.PersonResponse> GetPerson(CancellationToken cancellationToken)
        {
            // GetPerson has only the token parameter, so the array holds just {cancellationToken}.
            var arguments = new object[] { cancellationToken };
            // The name "GetPerson" with a single CancellationToken type selects the delegate,
            // whose task is cast to PersonResponse.
            var func = requestBuilder.BuildRestResultFuncForMethod("GetPerson", new Type[] { typeof(CancellationToken) });
            return (Task<global::ValvaLor.Api.Responses.PersonResponse>)func(Client, arguments);
        }
    }
}
}
