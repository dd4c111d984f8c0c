/*
 * Implements several HTTP endpoint interfaces by passing each call to Refit's request builder
 * instead of building requests by hand. Each method packs its parameters into an object array and
 * names the interface method with its parameter types. It asks the IRequestBuilder for a function
 * that turns a client and arguments into a pending call, invokes that function with Client, and
 * casts the returned object to the interface's Task type. The only state is Client and
 * requestBuilder, assigned in each constructor and read by every method, so an instance must be
 * built with both before any call. Every class except the perk endpoint implements each operation
 * twice, once publicly and once explicitly, with identical bodies.
 */
namespace Refit.Implementation {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using Newtonsoft.Json;
    using Refit;

    internal static partial class GeneratedValvaLor_Api
    {
    /// <inheritdoc />
    private partial class ValvaLorApiEndpointsIMoneyEndpoint : global::ValvaLor.Api.Endpoints.IMoneyEndpoint, global::ValvaLor.Api.Endpoints.IEndpointBase
    {
        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.PersonProfileResponse> GetCurrent(CancellationToken cancellationToken)
        {
            // Argument order must match the Type array on the next line one for one; the builder
            // binds values to parameters by position.
            var arguments = new object[] { cancellationToken };
            // The method name and parameter type array together select the interface method the
            // request builder reflects over, so both must match the interface signature exactly,
            // including order, or the lookup fails.
            var ret = requestBuilder.BuildRestResultFuncForMethod("GetCurrent", new Type[] { typeof(CancellationToken) } )(Client, arguments);
            // The cast holds only because the interface method declares this return type; changing
            // one without the other fails at runtime, not at compile time.
            return (Task<global::ValvaLor.Api.Responses.PersonProfileResponse>) ret;
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.FriendRequestsResponse> GetRequests(global::ValvaLor.Api.Enums.FriendRequestType friendRequestType, CancellationToken cancellationToken)
        {
            // The array length, two here, must equal the parameter count of the matching interface
            // method; an extra or missing entry would shift every value after it onto the wrong
            // parameter.
            var arguments = new object[] { friendRequestType, cancellationToken };
            // The enum value is boxed into the argument array and formatted by the request builder
            // according to the interface attributes, not here.
            var ret = requestBuilder.BuildRestResultFuncForMethod("GetRequests", new Type[] { typeof(global::ValvaLor.Api.Enums.FriendRequestType), typeof(CancellationToken) } )(Client, arguments);
            // If the builder's function returned something other than this Task type, the cast
            // would throw InvalidCastException right here at the call, before the caller ever
            // awaits, rather than faulting the returned task.
            return (Task<global::ValvaLor.Api.Responses.FriendRequestsResponse>) ret;
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.CreateFriendRequestResponse> CreateRequest(global::ValvaLor.Api.Models.FriendRequest friendRequest, CancellationToken cancellationToken)
        {
            // Nothing here inspects friendRequest; if it is null the array simply holds a null
            // element, and the builder decides what that means for the request.
            var arguments = new object[] { friendRequest, cancellationToken };
            // The same builder pattern repeats in every method; only the name string, the Type
            // array and the cast differ, so a new interface method needs all three written to
            // agree with its signature.
            var ret = requestBuilder.BuildRestResultFuncForMethod("CreateRequest", new Type[] { typeof(global::ValvaLor.Api.Models.FriendRequest), typeof(CancellationToken) } )(Client, arguments);
            return (Task<global::ValvaLor.Api.Responses.CreateFriendRequestResponse>) ret;
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.FriendResponse> AcceptRequest(long friendRequestId, CancellationToken cancellationToken)
        {
            // friendRequestId is declared long, so an int passed by the caller is widened before
            // boxing and the array always holds an Int64 in this slot.
            var arguments = new object[] { friendRequestId, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("AcceptRequest", new Type[] { typeof(long), typeof(CancellationToken) } )(Client, arguments);
            // AcceptRequest returns a FriendResponse, while DeleteRequest below has the same
            // argument shape but returns only ResponseBase; each cast follows its own method's
            // declared type.
            return (Task<global::ValvaLor.Api.Responses.FriendResponse>) ret;
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.ResponseBase> DeleteRequest(long friendRequestId, CancellationToken cancellationToken)
        {
            // Same argument shape as AcceptRequest; the name string alone steers the builder to a
            // different interface method and so to a different request definition.
            var arguments = new object[] { friendRequestId, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("DeleteRequest", new Type[] { typeof(long), typeof(CancellationToken) } )(Client, arguments);
            // Several calls here return ResponseBase, so a slip in a name string can pass both
            // lookup and cast: DeleteRequest and RemoveFriend both take (long, CancellationToken),
            // and swapping their names would send the other request with no error.
            return (Task<global::ValvaLor.Api.Responses.ResponseBase>) ret;
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.FriendsResponse> GetFriends(CancellationToken cancellationToken)
        {
            // CancellationToken is a struct, so it is boxed into the array; Refit recognizes that
            // parameter by its type and uses it for the send instead of putting it into the
            // request.
            var arguments = new object[] { cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("GetFriends", new Type[] { typeof(CancellationToken) } )(Client, arguments);
            return (Task<global::ValvaLor.Api.Responses.FriendsResponse>) ret;
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.FriendResponse> GetFriend(long friendId, CancellationToken cancellationToken)
        {
            // GetFriend and GetFriends differ by one letter in the name string, but their Type
            // arrays differ too (long plus token versus token alone), so a mistyped name fails the
            // lookup instead of reaching the other method.
            var arguments = new object[] { friendId, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("GetFriend", new Type[] { typeof(long), typeof(CancellationToken) } )(Client, arguments);
            return (Task<global::ValvaLor.Api.Responses.FriendResponse>) ret;
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.ResponseBase> UpdateFriend(long friendId, global::ValvaLor.Api.Requests.UpdateFriendRequest updateFriendRequest, CancellationToken ct)
        {
            // Three values in declared order: id, request model, token. The token parameter is
            // called ct here, which plays no part in the lookup, since that uses only the name
            // string and the types.
            var arguments = new object[] { friendId, updateFriendRequest, ct };
            var ret = requestBuilder.BuildRestResultFuncForMethod("UpdateFriend", new Type[] { typeof(long), typeof(global::ValvaLor.Api.Requests.UpdateFriendRequest), typeof(CancellationToken) } )(Client, arguments);
            return (Task<global::ValvaLor.Api.Responses.ResponseBase>) ret;
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.ResponseBase> RemoveFriend(long friendId, CancellationToken ct)
        {
            // RemoveFriend and GetFriend share the Type array { long, CancellationToken } but
            // return different types, so swapping their name strings would pass the lookup and
            // fail only at the cast.
            var arguments = new object[] { friendId, ct };
            var ret = requestBuilder.BuildRestResultFuncForMethod("RemoveFriend", new Type[] { typeof(long), typeof(CancellationToken) } )(Client, arguments);
            return (Task<global::ValvaLor.Api.Responses.ResponseBase>) ret;
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.ResponseBase> UpdateAcknowledgement(CancellationToken cancellationToken)
        {
            // UpdateAcknowledgement sends no caller data, yet its own name string still gives it
            // its own request definition on the interface.
            var arguments = new object[] { cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("UpdateAcknowledgement", new Type[] { typeof(CancellationToken) } )(Client, arguments);
            return (Task<global::ValvaLor.Api.Responses.ResponseBase>) ret;
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.ResponseBase> CreateTransfer(global::ValvaLor.Api.Requests.CreateTransferRequest request, CancellationToken cancellationToken)
        {
            // No check is made on request before it is passed on; a null or incomplete transfer
            // request reaches the builder as it is.
            var arguments = new object[] { request, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("CreateTransfer", new Type[] { typeof(global::ValvaLor.Api.Requests.CreateTransferRequest), typeof(CancellationToken) } )(Client, arguments);
            // A transfer returns only ResponseBase, so the caller reads the outcome from the base
            // response fields rather than from a transfer-specific type.
            return (Task<global::ValvaLor.Api.Responses.ResponseBase>) ret;
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.FriendTransfersResponse> GetFriendTransfers(int limit, int offset, CancellationToken cancellationToken)
        {
            // Limit comes before offset here, while the move money calls take offset first;
            // callers passing positional ints must follow each method's own order.
            var arguments = new object[] { limit, offset, cancellationToken };
            // Example: GetFriendTransfers(20, 40, token) yields the array { 20, 40, token },
            // binding 20 to limit and 40 to offset.
            var ret = requestBuilder.BuildRestResultFuncForMethod("GetFriendTransfers", new Type[] { typeof(int), typeof(int), typeof(CancellationToken) } )(Client, arguments);
            return (Task<global::ValvaLor.Api.Responses.FriendTransfersResponse>) ret;
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.PersonProfileResponse> global::ValvaLor.Api.Endpoints.IMoneyEndpoint.GetCurrent(CancellationToken cancellationToken)
        {
            // This explicit implementation duplicates the public GetCurrent above, so a call
            // through the interface and a call on the class build the same request; edits to one
            // must be mirrored in the other.
            var arguments = new object[] { cancellationToken };
            // An explicit implementation takes precedence in interface mapping, so code holding an
            // IMoneyEndpoint always runs this body and never the public method of the same name.
            var ret = requestBuilder.BuildRestResultFuncForMethod("GetCurrent", new Type[] { typeof(CancellationToken) } )(Client, arguments);
            return (Task<global::ValvaLor.Api.Responses.PersonProfileResponse>) ret;
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.FriendRequestsResponse> global::ValvaLor.Api.Endpoints.IMoneyEndpoint.GetRequests(global::ValvaLor.Api.Enums.FriendRequestType friendRequestType, CancellationToken cancellationToken)
        {
            // The public GetRequests is reachable only through a reference typed as this private
            // class; callers working through the interface come here.
            var arguments = new object[] { friendRequestType, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("GetRequests", new Type[] { typeof(global::ValvaLor.Api.Enums.FriendRequestType), typeof(CancellationToken) } )(Client, arguments);
            return (Task<global::ValvaLor.Api.Responses.FriendRequestsResponse>) ret;
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.CreateFriendRequestResponse> global::ValvaLor.Api.Endpoints.IMoneyEndpoint.CreateRequest(global::ValvaLor.Api.Models.FriendRequest friendRequest, CancellationToken cancellationToken)
        {
            // This path also forwards friendRequest unchecked, in the same position as in the
            // public copy.
            var arguments = new object[] { friendRequest, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("CreateRequest", new Type[] { typeof(global::ValvaLor.Api.Models.FriendRequest), typeof(CancellationToken) } )(Client, arguments);
            return (Task<global::ValvaLor.Api.Responses.CreateFriendRequestResponse>) ret;
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.FriendResponse> global::ValvaLor.Api.Endpoints.IMoneyEndpoint.AcceptRequest(long friendRequestId, CancellationToken cancellationToken)
        {
            var arguments = new object[] { friendRequestId, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("AcceptRequest", new Type[] { typeof(long), typeof(CancellationToken) } )(Client, arguments);
            return (Task<global::ValvaLor.Api.Responses.FriendResponse>) ret;
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.IMoneyEndpoint.DeleteRequest(long friendRequestId, CancellationToken cancellationToken)
        {
            var arguments = new object[] { friendRequestId, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("DeleteRequest", new Type[] { typeof(long), typeof(CancellationToken) } )(Client, arguments);
            return (Task<global::ValvaLor.Api.Responses.ResponseBase>) ret;
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.FriendsResponse> global::ValvaLor.Api.Endpoints.IMoneyEndpoint.GetFriends(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("GetFriends", new Type[] { typeof(CancellationToken) } )(Client, arguments);
            return (Task<global::ValvaLor.Api.Responses.FriendsResponse>) ret;
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.FriendResponse> global::ValvaLor.Api.Endpoints.IMoneyEndpoint.GetFriend(long friendId, CancellationToken cancellationToken)
        {
            // Interface callers asking for one friend land here, with the long id first and the
            // token second, as the Type array expects.
            var arguments = new object[] { friendId, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("GetFriend", new Type[] { typeof(long), typeof(CancellationToken) } )(Client, arguments);
            return (Task<global::ValvaLor.Api.Responses.FriendResponse>) ret;
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.IMoneyEndpoint.UpdateFriend(long friendId, global::ValvaLor.Api.Requests.UpdateFriendRequest updateFriendRequest, CancellationToken ct)
        {
            // Types and order must agree with the public UpdateFriend and with the Type array; the
            // parameter names need not.
            var arguments = new object[] { friendId, updateFriendRequest, ct };
            var ret = requestBuilder.BuildRestResultFuncForMethod("UpdateFriend", new Type[] { typeof(long), typeof(global::ValvaLor.Api.Requests.UpdateFriendRequest), typeof(CancellationToken) } )(Client, arguments);
            return (Task<global::ValvaLor.Api.Responses.ResponseBase>) ret;
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.IMoneyEndpoint.RemoveFriend(long friendId, CancellationToken ct)
        {
            var arguments = new object[] { friendId, ct };
            // The explicit RemoveFriend uses the same name and Type array as the public one, so
            // both resolve to the same interface method and request.
            var ret = requestBuilder.BuildRestResultFuncForMethod("RemoveFriend", new Type[] { typeof(long), typeof(CancellationToken) } )(Client, arguments);
            return (Task<global::ValvaLor.Api.Responses.ResponseBase>) ret;
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.IMoneyEndpoint.UpdateAcknowledgement(CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("UpdateAcknowledgement", new Type[] { typeof(CancellationToken) } )(Client, arguments);
            // The interface form of UpdateAcknowledgement carries nothing but the token, exactly
            // like the public form.
            return (Task<global::ValvaLor.Api.Responses.ResponseBase>) ret;
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.IMoneyEndpoint.CreateTransfer(global::ValvaLor.Api.Requests.CreateTransferRequest request, CancellationToken cancellationToken)
        {
            // The transfer request passes through untouched on this path as well, with nothing
            // copied or checked.
            var arguments = new object[] { request, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("CreateTransfer", new Type[] { typeof(global::ValvaLor.Api.Requests.CreateTransferRequest), typeof(CancellationToken) } )(Client, arguments);
            return (Task<global::ValvaLor.Api.Responses.ResponseBase>) ret;
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.FriendTransfersResponse> global::ValvaLor.Api.Endpoints.IMoneyEndpoint.GetFriendTransfers(int limit, int offset, CancellationToken cancellationToken)
        {
            // The limit-first order is kept here too: GetFriendTransfers(10, 0, token) through the
            // interface asks with limit 10 and offset 0.
            var arguments = new object[] { limit, offset, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("GetFriendTransfers", new Type[] { typeof(int), typeof(int), typeof(CancellationToken) } )(Client, arguments);
            return (Task<global::ValvaLor.Api.Responses.FriendTransfersResponse>) ret;
        }
    }
    }
}
namespace Refit.Implementation {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using Newtonsoft.Json;
    using Refit;
    #pragma warning disable
    #nullable enable annotations
    #nullable disable warnings
    internal static partial class GeneratedValvaLor_Api
    {
    /// <inheritdoc />
    [SuppressMessage("ReSharper", "RedundantNameQualifier")]
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    [global::ValvaLor.ApiRefitInternalGenerated.Preserve]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    private class ValvaLorApiEndpointsIMoveMoneyEndpoint : global::ValvaLor.Api.Endpoints.IMoveMoneyEndpoint, global::ValvaLor.Api.Endpoints.IEndpointBase
    {
        /// <inheritdoc />
        public HttpClient Client { get; }
        /// <summary>
        /// Set once in the constructor and shared by every call; each call asks it for a request
        /// function built from the interface metadata.
        /// </summary>
        readonly IRequestBuilder requestBuilder;

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.MoveMoneySummaryResponse> GetScheduled(int offset, int limit, string? accounts, CancellationToken cancellationToken)
        {
            // Offset precedes limit in this call, the reverse of GetFriendTransfers, and the Type
            // array repeats that order.
            var arguments = new object[] { offset, limit, accounts, cancellationToken };
            // The accounts string may be null; typeof(string) still appears in the Type array
            // because the lookup matches declared types, not runtime values.
            var ret = requestBuilder.BuildRestResultFuncForMethod("GetScheduled", new Type[] { typeof(int), typeof(int), typeof(string), typeof(CancellationToken) } )(Client, arguments);
            // Example: GetScheduled(0, 25, null, token) builds { 0, 25, null, token }; the null
            // accounts entry keeps position three, so the token still lines up with the fourth
            // Type.
            return (Task<global::ValvaLor.Api.Responses.MoveMoneySummaryResponse>) ret;
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.MoveMoneySummaryResponse> GetProcessed(int offset, int limit, string? accounts, CancellationToken cancellationToken)
        {
            // GetProcessed has exactly the same parameter list and return type as GetScheduled;
            // the name string is the only thing that sends the call to a different interface
            // method.
            var arguments = new object[] { offset, limit, accounts, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("GetProcessed", new Type[] { typeof(int), typeof(int), typeof(string), typeof(CancellationToken) } )(Client, arguments);
            return (Task<global::ValvaLor.Api.Responses.MoveMoneySummaryResponse>) ret;
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.MoveMoneySummaryResponse> global::ValvaLor.Api.Endpoints.IMoveMoneyEndpoint.GetScheduled(int offset, int limit, string? accounts, CancellationToken cancellationToken)
        {
            // accounts is declared string?, so null is allowed at the call and flows into the
            // array without a check on this interface path.
            var arguments = new object[] { offset, limit, accounts, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("GetScheduled", new Type[] { typeof(int), typeof(int), typeof(string), typeof(CancellationToken) } )(Client, arguments);
            return (Task<global::ValvaLor.Api.Responses.MoveMoneySummaryResponse>) ret;
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.MoveMoneySummaryResponse> global::ValvaLor.Api.Endpoints.IMoveMoneyEndpoint.GetProcessed(int offset, int limit, string? accounts, CancellationToken cancellationToken)
        {
            var arguments = new object[] { offset, limit, accounts, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("GetProcessed", new Type[] { typeof(int), typeof(int), typeof(string), typeof(CancellationToken) } )(Client, arguments);
            // Both move money calls cast to MoveMoneySummaryResponse, so they share a response
            // shape even though they reach different interface methods.
            return (Task<global::ValvaLor.Api.Responses.MoveMoneySummaryResponse>) ret;
        }

        /// <inheritdoc />
        public ValvaLorApiEndpointsIMoveMoneyEndpoint(HttpClient client, IRequestBuilder requestBuilder)
        {
            // Client is passed into every request function, so its base address and handlers apply
            // to all calls on this endpoint.
            Client = client;
            // Neither argument is checked for null; a null requestBuilder would only surface
            // later, as a NullReferenceException on the first endpoint call, not here at
            // construction.
            this.requestBuilder = requestBuilder;
        }
    }
    }
}
namespace Refit.Implementation {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using Newtonsoft.Json;
    using Refit;
    #pragma warning disable
    #nullable enable annotations
    #nullable disable warnings
    internal static partial class GeneratedValvaLor_Api
    {
    /// <inheritdoc />
    [SuppressMessage("ReSharper", "RedundantNameQualifier")]
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    [global::ValvaLor.ApiRefitInternalGenerated.Preserve]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    private class ValvaLorApiEndpointsIOfferEndpoint : global::ValvaLor.Api.Endpoints.IOfferEndpoint, global::ValvaLor.Api.Endpoints.IEndpointBase
    {
        /// <inheritdoc />
        public HttpClient Client { get; }
        /// <summary>
        /// Readonly, so the builder an instance was created with cannot be replaced later; using a
        /// different builder means constructing a new instance.
        /// </summary>
        readonly IRequestBuilder requestBuilder;

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.OffersResponse> GetOffers(int? personId, CancellationToken cancellationToken)
        {
            // The array is object? because personId may be null; the Type array keeps typeof(int?)
            // so the nullable overload is the one matched.
            var arguments = new object?[] { personId, cancellationToken };
            // A null personId still reaches the builder as an argument, and the builder decides
            // how a null value is sent.
            var ret = requestBuilder.BuildRestResultFuncForMethod("GetOffers", new Type[] { typeof(int?), typeof(CancellationToken) } )(Client, arguments);
            // OffersResponse is the interface's declared type; a function returning any other Task
            // type would throw at this cast before the caller awaits.
            return (Task<global::ValvaLor.Api.Responses.OffersResponse>) ret;
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.ResponseBase> DismissOffers(long offerId, CancellationToken cancellationToken)
        {
            // DismissOffers takes a long id, unlike the int? person id in GetOffers, so the Type
            // array must say typeof(long).
            var arguments = new object[] { offerId, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("DismissOffers", new Type[] { typeof(long), typeof(CancellationToken) } )(Client, arguments);
            return (Task<global::ValvaLor.Api.Responses.ResponseBase>) ret;
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.OffersResponse> global::ValvaLor.Api.Endpoints.IOfferEndpoint.GetOffers(int? personId, CancellationToken cancellationToken)
        {
            // With personId 7 the array holds a boxed int 7; with null it holds a null reference,
            // because boxing an int? that has no value yields null rather than a boxed object.
            var arguments = new object?[] { personId, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("GetOffers", new Type[] { typeof(int?), typeof(CancellationToken) } )(Client, arguments);
            return (Task<global::ValvaLor.Api.Responses.OffersResponse>) ret;
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.IOfferEndpoint.DismissOffers(long offerId, CancellationToken cancellationToken)
        {
            // Explicit counterpart of DismissOffers, reached by interface callers; it sends the
            // same long id and token as the public method.
            var arguments = new object[] { offerId, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("DismissOffers", new Type[] { typeof(long), typeof(CancellationToken) } )(Client, arguments);
            return (Task<global::ValvaLor.Api.Responses.ResponseBase>) ret;
        }

        /// <inheritdoc />
        public ValvaLorApiEndpointsIOfferEndpoint(HttpClient client, IRequestBuilder requestBuilder)
        {
            Client = client;
            // The parameter has the same name as the field, so this. is required; without it the
            // statement would assign the parameter to itself and leave the readonly field null.
            this.requestBuilder = requestBuilder;
        }
    }
    }
}
namespace Refit.Implementation {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using Newtonsoft.Json;
    using Refit;
    #pragma warning disable
    #nullable enable annotations
    #nullable disable warnings
    internal static partial class GeneratedValvaLor_Api
    {
    /// <inheritdoc />
    [SuppressMessage("ReSharper", "RedundantNameQualifier")]
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    [global::ValvaLor.ApiRefitInternalGenerated.Preserve]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    private class ValvaLorApiEndpointsIPartnerLinkLineEndpoint : global::ValvaLor.Api.Endpoints.IPartnerLinkLineEndpoint, global::ValvaLor.Api.Endpoints.IEndpointBase
    {
        /// <inheritdoc />
        public HttpClient Client { get; }
        /// <summary>
        /// Readonly and set only in the constructor below; both copies of PartnerLinkLine read it
        /// to get their request function.
        /// </summary>
        readonly IRequestBuilder requestBuilder;

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.PartnerLinkLineResponse> PartnerLinkLine(string PhoneNumber, CancellationToken cancellationToken)
        {
            // The phone number is passed as given; any formatting or validation happens elsewhere
            // before this call.
            var arguments = new object[] { PhoneNumber, cancellationToken };
            // The parameter named PhoneNumber is capitalized unlike the others, but the method
            // lookup uses only the name string and the types, so that casing plays no part in
            // finding the interface method.
            var ret = requestBuilder.BuildRestResultFuncForMethod("PartnerLinkLine", new Type[] { typeof(string), typeof(CancellationToken) } )(Client, arguments);
            return (Task<global::ValvaLor.Api.Responses.PartnerLinkLineResponse>) ret;
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.PartnerLinkLineResponse> global::ValvaLor.Api.Endpoints.IPartnerLinkLineEndpoint.PartnerLinkLine(string PhoneNumber, CancellationToken cancellationToken)
        {
            // Interface callers reach this copy; it packs the same two values in the same order as
            // the public method.
            var arguments = new object[] { PhoneNumber, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("PartnerLinkLine", new Type[] { typeof(string), typeof(CancellationToken) } )(Client, arguments);
            return (Task<global::ValvaLor.Api.Responses.PartnerLinkLineResponse>) ret;
        }

        /// <inheritdoc />
        public ValvaLorApiEndpointsIPartnerLinkLineEndpoint(HttpClient client, IRequestBuilder requestBuilder)
        {
            Client = client;
            this.requestBuilder = requestBuilder;
        }
    }
    }
}
namespace Refit.Implementation {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using Newtonsoft.Json;
    using Refit;
    #pragma warning disable
    #nullable enable annotations
    #nullable disable warnings
    internal static partial class GeneratedValvaLor_Api
    {
    /// <inheritdoc />
    [SuppressMessage("ReSharper", "RedundantNameQualifier")]
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    [global::ValvaLor.ApiRefitInternalGenerated.Preserve]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    private class ValvaLorApiEndpointsIPartnerLoansEndpoint : global::ValvaLor.Api.Endpoints.IPartnerLoansEndpoint, global::ValvaLor.Api.Endpoints.IEndpointBase
    {
        /// <inheritdoc />
        public HttpClient Client { get; }
        /// <summary>
        /// Shared by both copies of GetSwitchingGuideType, the only operation this class sends.
        /// </summary>
        readonly IRequestBuilder requestBuilder;

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.SwitchingGuideTypeResponse> GetSwitchingGuideType(CancellationToken cancellationToken)
        {
            // With only a token as argument, the request carries nothing from the caller beyond
            // what the interface attributes and the client add.
            var arguments = new object[] { cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("GetSwitchingGuideType", new Type[] { typeof(CancellationToken) } )(Client, arguments);
            return (Task<global::ValvaLor.Api.Responses.SwitchingGuideTypeResponse>) ret;
        }

        /// <inheritdoc />
        Task<global::ValvaLor.Api.Responses.SwitchingGuideTypeResponse> global::ValvaLor.Api.Endpoints.IPartnerLoansEndpoint.GetSwitchingGuideType(CancellationToken cancellationToken)
        {
            // Explicit copy reached through IPartnerLoansEndpoint; its body matches the public
            // method line for line.
            var arguments = new object[] { cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("GetSwitchingGuideType", new Type[] { typeof(CancellationToken) } )(Client, arguments);
            return (Task<global::ValvaLor.Api.Responses.SwitchingGuideTypeResponse>) ret;
        }

        /// <inheritdoc />
        public ValvaLorApiEndpointsIPartnerLoansEndpoint(HttpClient client, IRequestBuilder requestBuilder)
        {
            Client = client;
            this.requestBuilder = requestBuilder;
        }
    }
    }
}
namespace Refit.Implementation {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using Newtonsoft.Json;
    using Refit;
    #pragma warning disable
    #nullable enable annotations
    #nullable disable warnings
    internal static partial class GeneratedValvaLor_Api
    {
    /// <inheritdoc />
    [SuppressMessage("ReSharper", "RedundantNameQualifier")]
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    [global::ValvaLor.ApiRefitInternalGenerated.Preserve]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    private partial class ValvaLorApiEndpointsIPerkEndpoint : global::ValvaLor.Api.Endpoints.IPerkEndpoint, global::ValvaLor.Api.Endpoints.IEndpointBase
    {
        /// <inheritdoc />
        public HttpClient Client { get; }
        /// <summary>
        /// Readonly builder shared by the four perk calls below, each of which asks it for its own
        /// request function.
        /// </summary>
        readonly IRequestBuilder requestBuilder;

        /// <inheritdoc />
        public ValvaLorApiEndpointsIPerkEndpoint(HttpClient client, IRequestBuilder requestBuilder)
        {
            // The constructor order here differs from the other classes but the assignments are
            // the same; both fields must be set before any method runs.
            Client = client;
            // As in the other constructors, this. separates the field from the parameter of the
            // same name.
            this.requestBuilder = requestBuilder;
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.ResponseBase> GetCobaltProfileURL(CancellationToken cancellationToken)
        {
            // The return type is the shared base response, so any payload beyond its fields is not
            // exposed through this call.
            var arguments = new object[] { cancellationToken };
            // The lookup uses the name exactly as GetCobaltProfileURL, including the capitalized
            // URL, since the string must equal the interface method name character for character.
            var ret = requestBuilder.BuildRestResultFuncForMethod("GetCobaltProfileURL", new Type[] { typeof(CancellationToken) } )(Client, arguments);
            return (Task<global::ValvaLor.Api.Responses.ResponseBase>) ret;
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.GetIdDataResponse> GetIdData(CancellationToken cancellationToken)
        {
            // The Type array holds only the token type, so the builder must find a GetIdData
            // overload that takes nothing else.
            var arguments = new object[] { cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("GetIdData", new Type[] { typeof(CancellationToken) } )(Client, arguments);
            // GetIdData resolves to its own response type, GetIdDataResponse, unlike
            // GetCobaltProfileURL above, which is cast to the shared base.
            return (Task<global::ValvaLor.Api.Responses.GetIdDataResponse>) ret;
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.PersonPerkStateResponse> GetPersonPerkState(CancellationToken cancellationToken)
        {
            // Each perk call builds its own request function by name; renaming the interface
            // method without updating this string breaks the lookup.
            var arguments = new object[] { cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("GetPersonPerkState", new Type[] { typeof(CancellationToken) } )(Client, arguments);
            return (Task<global::ValvaLor.Api.Responses.PersonPerkStateResponse>) ret;
        }

        /// <inheritdoc />
        public Task<global::ValvaLor.Api.Responses.PersonPerkResponse> GetCurrentPersonPerk(CancellationToken cancellationToken)
        {
            // GetCurrentPersonPerk and GetPersonPerkState both take only a token, so their Type
            // arrays are identical and the name strings alone tell them apart.
            var arguments = new object[] { cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("GetCurrentPersonPerk", new Type[] { typeof(CancellationToken) } )(Client, arguments);
            // PersonPerkResponse here is distinct from the PersonPerkStateResponse above; each
            // cast must follow the type its own interface method declares.
            return (Task<global::ValvaLor.Api.Responses.PersonPerkResponse>) ret;
        }
    }
    }
}
