/*
 * Turns calls on the account, ATM and card endpoint interfaces into HTTP requests through a Refit
 * request builder. Each method packs its parameters into an object array in declaration order. It
 * then asks the builder for the request function tied to the interface method with the given name
 * and parameter types, runs that function with the instance's HttpClient, and casts the returned
 * object to the task type the interface declares. Each instance keeps only the HttpClient and
 * request builder handed to it, and nothing is stored between calls. The ATM and card classes also
 * declare some operations twice, as public methods and as explicit interface implementations with
 * the same bodies, so callers holding either the interface or the class type reach the same
 * request.
 */
#pragma warning disable

namespace Refit.Implementation
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Threading.Tasks;
    using System.Runtime.CompilerServices;

    using Refit;

    using ValvaLor.Api.Endpoints;
    using ValvaLor.Api.Requests;
    using ValvaLor.Api.Responses;

    internal static partial class GeneratedValvaLor_Api
    {
        partial class ValvaLorApiEndpointsIAccountEndpoint : ValvaLor.Api.Endpoints.IAccountEndpoint
        {
            /// <summary>
            /// Explicit interface implementation, so it is reachable only through an
            /// IAccountEndpoint reference. Like every method here, it relies on the instance's
            /// Client and requestBuilder already being set.
            /// </summary>
            System.Threading.Tasks.Task<ValvaLor.Api.Responses.OneTimeTokenResponse> global::ValvaLor.Api.Endpoints.IAccountEndpoint.GetOneTimeTokenWithUrl(System.Threading.CancellationToken cancellationToken)
            {
                
                // The request function reads its arguments by position, so the array must follow
                // the parameter order. Here the array has one slot, holding the boxed
                // CancellationToken.
                var arguments = new object[] { cancellationToken };
                // The builder uses the name together with the type list to pick the interface
                // method whose attributes describe the request. The list must repeat the declared
                // parameter types in order, here a single CancellationToken.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetOneTimeTokenWithUrl", new Type[] { typeof(System.Threading.CancellationToken) } );
                // The function returns a plain object. If the builder produced any task type other
                // than Task<OneTimeTokenResponse>, this cast throws InvalidCastException, so the
                // target type has to follow the interface's return type.
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.OneTimeTokenResponse>)func(this.Client, arguments);
            }

            /// <summary>
            /// The identifier string is passed on exactly as received. This method does no null or
            /// empty check; whatever the request function does with such a value decides the
            /// outcome.
            /// </summary>
            System.Threading.Tasks.Task<ValvaLor.Api.Responses.AccountValidationResponse> global::ValvaLor.Api.Endpoints.IAccountEndpoint.ValidateAccountAdded(string plaidRequestIdentifier, System.Threading.CancellationToken cancellationToken)
            {
                
                // String first, token second, matching the type list on the next line. Swapping
                // the two would give the builder values in the wrong slots.
                var arguments = new object[] { plaidRequestIdentifier,cancellationToken };
                // Two entries, string then CancellationToken, matching the two array elements
                // above.
                var func = requestBuilder.BuildRestResultFuncForMethod("ValidateAccountAdded", new Type[] { typeof(string), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.AccountValidationResponse>)func(this.Client, arguments);
            }
        }
        /// <inheritdoc />
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::ValvaLor.ApiRefitInternalGenerated.Preserve]
        
        
        
        
        
        
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class ValvaLorApiEndpointsIAtmEndpoint : ValvaLor.Api.Endpoints.IAtmEndpoint
        {
            /// <inheritdoc />
            public System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Assigned once in the constructor and shared by every method of the instance. Each
            /// method asks it for the request function matching its own interface method, by name
            /// and parameter types.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public ValvaLorApiEndpointsIAtmEndpoint(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                // Neither argument is checked for null here. A null request builder would only
                // show up at the first method call, as a NullReferenceException on
                // BuildRestResultFuncForMethod.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<ValvaLor.Api.Responses.AtmLocationsResponse> GetAtmLocationsByAddress(string address, int maxLocations, bool isFree, System.Threading.CancellationToken cancellationToken)
            {
                
                // With maxLocations 5 and isFree true, the array is {address, 5, true,
                // cancellationToken}. The int and bool are boxed, and slots 0 to 3 line up with
                // the four types on the next line.
                var arguments = new object[] { address,maxLocations,isFree,cancellationToken };
                // This type list is the same as the one GetSearchPredictions uses, so only the
                // name string separates the two lookups. Copying one call into the other without
                // changing the name would send the wrong request.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAtmLocationsByAddress", new Type[] { typeof(string), typeof(int), typeof(bool), typeof(System.Threading.CancellationToken) } );
                // Both the address lookup and the coordinate lookup resolve to
                // AtmLocationsResponse, so their casts share one target type.
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.AtmLocationsResponse>)func(this.Client, arguments);
            }

            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<ValvaLor.Api.Responses.AtmLocationsResponse> GetAtmLocations(double lat, double lon, int maxLocations, bool isFree, System.Threading.CancellationToken cancellationToken)
            {
                
                // For lat 40.5, lon -3.25, maxLocations 10 and isFree false, the array is {40.5,
                // -3.25, 10, false, cancellationToken}. Latitude must stay ahead of longitude
                // because the builder binds by position, and both are doubles, so a swap would not
                // be caught by the type list.
                var arguments = new object[] { lat,lon,maxLocations,isFree,cancellationToken };
                // Five types for five array elements, with the two doubles first. The list must
                // match the declared parameters exactly for the lookup to find GetAtmLocations.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAtmLocations", new Type[] { typeof(double), typeof(double), typeof(int), typeof(bool), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.AtmLocationsResponse>)func(this.Client, arguments);
            }

            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<ValvaLor.Api.Responses.AtmLocationsResponse> GetSearchPredictions(string address, int maxLocations, bool isFree, System.Threading.CancellationToken cancellationToken)
            {
                
                // Same four-slot shape as the address lookup: address, maxLocations, isFree,
                // token, each in declaration order.
                var arguments = new object[] { address,maxLocations,isFree,cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetSearchPredictions", new Type[] { typeof(string), typeof(int), typeof(bool), typeof(System.Threading.CancellationToken) } );
                // Predictions come back as the same AtmLocationsResponse type used by the location
                // lookups, so the cast is unchanged.
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.AtmLocationsResponse>)func(this.Client, arguments);
            }

            /// <summary>
            /// Explicit interface implementation. A caller holding an IAtmEndpoint reaches this
            /// body, while a caller holding the class type reaches the public method above. Both
            /// build the same request from the same name and types.
            /// </summary>
            System.Threading.Tasks.Task<ValvaLor.Api.Responses.AtmLocationsResponse> global::ValvaLor.Api.Endpoints.IAtmEndpoint.GetAtmLocationsByAddress(string address, int maxLocations, bool isFree, System.Threading.CancellationToken cancellationToken)
            {
                
                // The array order is the same as in the public overload, so both paths hand the
                // request function identical positional arguments.
                var arguments = new object[] { address,maxLocations,isFree,cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAtmLocationsByAddress", new Type[] { typeof(string), typeof(int), typeof(bool), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.AtmLocationsResponse>)func(this.Client, arguments);
            }

            /// <summary>
            /// The interface route for the coordinate lookup, with a body matching the public
            /// method.
            /// </summary>
            System.Threading.Tasks.Task<ValvaLor.Api.Responses.AtmLocationsResponse> global::ValvaLor.Api.Endpoints.IAtmEndpoint.GetAtmLocations(double lat, double lon, int maxLocations, bool isFree, System.Threading.CancellationToken cancellationToken)
            {
                
                // Latitude, longitude, maxLocations, isFree, token: the same positional order the
                // public version uses.
                var arguments = new object[] { lat,lon,maxLocations,isFree,cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAtmLocations", new Type[] { typeof(double), typeof(double), typeof(int), typeof(bool), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.AtmLocationsResponse>)func(this.Client, arguments);
            }

            /// <summary>
            /// The interface route for search predictions, mirroring the public method body.
            /// </summary>
            System.Threading.Tasks.Task<ValvaLor.Api.Responses.AtmLocationsResponse> global::ValvaLor.Api.Endpoints.IAtmEndpoint.GetSearchPredictions(string address, int maxLocations, bool isFree, System.Threading.CancellationToken cancellationToken)
            {
                
                // Four slots in declaration order, kept the same as the public overload.
                var arguments = new object[] { address,maxLocations,isFree,cancellationToken };
                // The name string is the only thing that separates this lookup from
                // GetAtmLocationsByAddress, since their type lists are equal.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetSearchPredictions", new Type[] { typeof(string), typeof(int), typeof(bool), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.AtmLocationsResponse>)func(this.Client, arguments);
            }
        }
        /// <inheritdoc />
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::ValvaLor.ApiRefitInternalGenerated.Preserve]
        
        
        
        
        
        
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        partial class ValvaLorApiEndpointsICardEndpoint : ValvaLor.Api.Endpoints.ICardEndpoint
        {
            /// <inheritdoc />
            public System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Set once in the constructor and read by every card method. Each call to it yields
            /// the request function for one named interface method.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public ValvaLorApiEndpointsICardEndpoint(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                // Client is passed as the first argument to every request function, so all calls
                // on this instance go through this one HttpClient and its configuration. Neither
                // argument is checked for null.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<ValvaLor.Api.Responses.ApiCardResponse> GetCards(System.Threading.CancellationToken cancellationToken)
            {
                
                // GetCards takes only a token, so the array has one element and the type list
                // below has one entry.
                var arguments = new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCards", new Type[] { typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.ApiCardResponse>)func(this.Client, arguments);
            }

            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase> UpdateCardStatus(ValvaLor.Api.Requests.UpdateCardStatusRequest request, long cardId, System.Threading.CancellationToken cancellationToken)
            {
                
                // Slot 0 holds the request object, slot 1 the card id boxed as a long, and slot 2
                // the token. For cardId 1234 the array is {request, 1234L, cancellationToken}.
                var arguments = new object[] { request,cardId,cancellationToken };
                // The list names typeof(long) because the parameter is declared long. The types
                // must repeat the declared ones in order for the lookup to find UpdateCardStatus.
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateCardStatus", new Type[] { typeof(ValvaLor.Api.Requests.UpdateCardStatusRequest), typeof(long), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase>)func(this.Client, arguments);
            }

            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase> ChangePin(ValvaLor.Api.Requests.ChangePinRequest request, long cardId, System.Threading.CancellationToken cancellationToken)
            {
                
                // Same three-slot shape as UpdateCardStatus: request object, long card id, token.
                // The two lookups differ in both the name and the request type.
                var arguments = new object[] { request,cardId,cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("ChangePin", new Type[] { typeof(ValvaLor.Api.Requests.ChangePinRequest), typeof(long), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase>)func(this.Client, arguments);
            }

            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<ValvaLor.Api.Responses.RetrieveCardInfoForAppleResponse> RetrieveCardInfoForApple(ValvaLor.Api.Requests.RetrieveCardInfoForAppleRequest request, System.Threading.CancellationToken cancellationToken)
            {
                
                // Request object first, token second, in the order the two parameters are
                // declared.
                var arguments = new object[] { request,cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("RetrieveCardInfoForApple", new Type[] { typeof(ValvaLor.Api.Requests.RetrieveCardInfoForAppleRequest), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.RetrieveCardInfoForAppleResponse>)func(this.Client, arguments);
            }

            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<ValvaLor.Api.Responses.RetrieveCardInfoForAndroidResponse> RetrieveCardInfoForAndroid(ValvaLor.Api.Requests.RetrieveCardInfoForAndroidRequest request, System.Threading.CancellationToken cancellationToken)
            {
                
                // Two slots, the Android request object then the token.
                var arguments = new object[] { request,cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("RetrieveCardInfoForAndroid", new Type[] { typeof(ValvaLor.Api.Requests.RetrieveCardInfoForAndroidRequest), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.RetrieveCardInfoForAndroidResponse>)func(this.Client, arguments);
            }

            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<ValvaLor.Api.Responses.RetrieveCardInfoForAndroidResponse> RetrieveCardInfoForSamsung(ValvaLor.Api.Requests.RetrieveCardInfoForAndroidRequest request, System.Threading.CancellationToken cancellationToken)
            {
                
                // Samsung reuses the Android request and response types, so its type list equals
                // RetrieveCardInfoForAndroid's. Only the name string keeps the two lookups apart.
                var arguments = new object[] { request,cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("RetrieveCardInfoForSamsung", new Type[] { typeof(ValvaLor.Api.Requests.RetrieveCardInfoForAndroidRequest), typeof(System.Threading.CancellationToken) } );
                // The cast target is the Android response type, matching the interface's return
                // type for this member.
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.RetrieveCardInfoForAndroidResponse>)func(this.Client, arguments);
            }

            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<ValvaLor.Api.Responses.GetWalletTokenResponse> GetToken(ValvaLor.Api.Requests.GetWalletTokenRequest request, System.Threading.CancellationToken cancellation)
            {
                
                // The parameter is named cancellation rather than cancellationToken. The lookup
                // matches by name and parameter types, not parameter names, so
                // typeof(CancellationToken) still matches it.
                var arguments = new object[] { request,cancellation };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetToken", new Type[] { typeof(ValvaLor.Api.Requests.GetWalletTokenRequest), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.GetWalletTokenResponse>)func(this.Client, arguments);
            }

            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase> AddToken(ValvaLor.Api.Requests.AddWalletTokenRequest request, System.Threading.CancellationToken cancellation)
            {
                
                // Same two-slot layout as GetToken, with the add-token request object in slot 0.
                var arguments = new object[] { request,cancellation };
                var func = requestBuilder.BuildRestResultFuncForMethod("AddToken", new Type[] { typeof(ValvaLor.Api.Requests.AddWalletTokenRequest), typeof(System.Threading.CancellationToken) } );
                // Like most card operations here, AddToken resolves to the shared ResponseBase
                // type, so the cast target is the same.
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase>)func(this.Client, arguments);
            }

            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase> DeleteToken(ValvaLor.Api.Requests.DeleteWalletTokenRequest request, System.Threading.CancellationToken cancellation)
            {
                
                // The delete-token request object is in slot 0 and the token in slot 1.
                var arguments = new object[] { request,cancellation };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteToken", new Type[] { typeof(ValvaLor.Api.Requests.DeleteWalletTokenRequest), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase>)func(this.Client, arguments);
            }

            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase> EnableCard(long cardId, System.Threading.CancellationToken cancellationToken)
            {
                
                // EnableCard, DisableCard, ReportLost, ReportStolen, ReportDamaged, Replace,
                // ReplaceExpired and GetCvv all take a long and a token. Only the name string
                // decides which interface method, and so which request, the builder picks, so a
                // mistyped name would look up a different method or none.
                var arguments = new object[] { cardId,cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("EnableCard", new Type[] { typeof(long), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase>)func(this.Client, arguments);
            }

            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase> DisableCard(long cardId, System.Threading.CancellationToken cancellationToken)
            {
                
                // The card id is boxed into slot 0 and the token into slot 1. This is the same
                // layout EnableCard uses.
                var arguments = new object[] { cardId,cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("DisableCard", new Type[] { typeof(long), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase>)func(this.Client, arguments);
            }

            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase> ReportLost(long cardId, System.Threading.CancellationToken cancellationToken)
            {
                
                // Same long-plus-token layout, so the name "ReportLost" alone picks the request.
                var arguments = new object[] { cardId,cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("ReportLost", new Type[] { typeof(long), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase>)func(this.Client, arguments);
            }

            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase> ReportStolen(long cardId, System.Threading.CancellationToken cancellationToken)
            {
                
                // Same long-plus-token layout, so the name "ReportStolen" alone picks the request.
                var arguments = new object[] { cardId,cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("ReportStolen", new Type[] { typeof(long), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase>)func(this.Client, arguments);
            }

            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase> ReportDamaged(long cardId, System.Threading.CancellationToken cancellationToken)
            {
                
                // Same long-plus-token layout, so the name "ReportDamaged" alone picks the
                // request.
                var arguments = new object[] { cardId,cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("ReportDamaged", new Type[] { typeof(long), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase>)func(this.Client, arguments);
            }

            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase> Replace(long cardId, System.Threading.CancellationToken cancellationToken)
            {
                
                // Replace and ReplaceExpired share this two-slot layout and differ only in the
                // name passed to the builder.
                var arguments = new object[] { cardId,cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("Replace", new Type[] { typeof(long), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase>)func(this.Client, arguments);
            }

            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase> ReplaceExpired(long cardId, System.Threading.CancellationToken cancellationToken)
            {
                
                // Card id then token, the same as Replace.
                var arguments = new object[] { cardId,cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("ReplaceExpired", new Type[] { typeof(long), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase>)func(this.Client, arguments);
            }

            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase> Activate(ValvaLor.Api.Requests.ActivateCardRequest request, long cardId, System.Threading.CancellationToken cancellationToken)
            {
                
                // Slot 0 holds the activation request object, slot 1 the boxed card id, and slot 2
                // the token.
                var arguments = new object[] { request,cardId,cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("Activate", new Type[] { typeof(ValvaLor.Api.Requests.ActivateCardRequest), typeof(long), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase>)func(this.Client, arguments);
            }

            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase> ActivateVirtual(ValvaLor.Api.Requests.ActivateVirtualCardRequest request, long cardId, System.Threading.CancellationToken cancellationToken)
            {
                
                // Same three-slot order as Activate, but with the virtual-card request type. Both
                // the name and the first type in the list differ from Activate's lookup.
                var arguments = new object[] { request,cardId,cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("ActivateVirtual", new Type[] { typeof(ValvaLor.Api.Requests.ActivateVirtualCardRequest), typeof(long), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase>)func(this.Client, arguments);
            }

            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<ValvaLor.Api.Responses.GetCardCvvResponse> GetCvv(long cardId, System.Threading.CancellationToken cancellationToken)
            {
                
                // The card id and token go in as for the status operations. Only the name and the
                // GetCardCvvResponse cast target differ.
                var arguments = new object[] { cardId,cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCvv", new Type[] { typeof(long), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.GetCardCvvResponse>)func(this.Client, arguments);
            }

            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<ValvaLor.Api.Responses.WalletEligibilityResponse> GetWalletOfferEligibility(System.Threading.CancellationToken cancellationToken)
            {
                
                // The eligibility check sends no identifiers, only the token, so the array holds a
                // single element.
                var arguments = new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetWalletOfferEligibility", new Type[] { typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.WalletEligibilityResponse>)func(this.Client, arguments);
            }

            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase> AddWalletBankAccountPaymentMethod(ValvaLor.Api.Requests.AddWalletPaymentMethodRequest request, long accountId, System.Threading.CancellationToken cancellationToken)
            {
                
                // The long in slot 1 is an account id here but a card id in
                // AddWalletCardPaymentMethod. Both have identical type lists, so the builder tells
                // them apart only by name, and passing the wrong kind of id would not be caught.
                var arguments = new object[] { request,accountId,cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("AddWalletBankAccountPaymentMethod", new Type[] { typeof(ValvaLor.Api.Requests.AddWalletPaymentMethodRequest), typeof(long), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase>)func(this.Client, arguments);
            }

            
            /// <inheritdoc />
            public System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase> AddWalletCardPaymentMethod(ValvaLor.Api.Requests.AddWalletPaymentMethodRequest request, long cardId, System.Threading.CancellationToken cancellationToken)
            {
                
                // Same layout as the bank-account variant, with the card id in slot 1.
                var arguments = new object[] { request,cardId,cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("AddWalletCardPaymentMethod", new Type[] { typeof(ValvaLor.Api.Requests.AddWalletPaymentMethodRequest), typeof(long), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase>)func(this.Client, arguments);
            }

            /// <summary>
            /// The explicit interface implementations start here. A caller holding an ICardEndpoint
            /// reaches these bodies, while a caller holding the class type reaches the public
            /// methods above. Each one repeats the matching public method's name, types and
            /// argument order.
            /// </summary>
            System.Threading.Tasks.Task<ValvaLor.Api.Responses.ApiCardResponse> global::ValvaLor.Api.Endpoints.ICardEndpoint.GetCards(System.Threading.CancellationToken cancellationToken)
            {
                
                // A single token slot, the same as the public GetCards.
                var arguments = new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCards", new Type[] { typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.ApiCardResponse>)func(this.Client, arguments);
            }

            /// <summary>
            /// The interface route for UpdateCardStatus, matching the public body.
            /// </summary>
            System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ICardEndpoint.UpdateCardStatus(ValvaLor.Api.Requests.UpdateCardStatusRequest request, long cardId, System.Threading.CancellationToken cancellationToken)
            {
                
                // Request object, card id, token, in the same positions as the public version.
                var arguments = new object[] { request,cardId,cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateCardStatus", new Type[] { typeof(ValvaLor.Api.Requests.UpdateCardStatusRequest), typeof(long), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase>)func(this.Client, arguments);
            }

            /// <summary>
            /// The interface route for ChangePin, with the same lookup as the public method.
            /// </summary>
            System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ICardEndpoint.ChangePin(ValvaLor.Api.Requests.ChangePinRequest request, long cardId, System.Threading.CancellationToken cancellationToken)
            {
                
                // Slot order is request object, long card id, token.
                var arguments = new object[] { request,cardId,cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("ChangePin", new Type[] { typeof(ValvaLor.Api.Requests.ChangePinRequest), typeof(long), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase>)func(this.Client, arguments);
            }

            /// <summary>
            /// The interface route for the Apple card-info call.
            /// </summary>
            System.Threading.Tasks.Task<ValvaLor.Api.Responses.RetrieveCardInfoForAppleResponse> global::ValvaLor.Api.Endpoints.ICardEndpoint.RetrieveCardInfoForApple(ValvaLor.Api.Requests.RetrieveCardInfoForAppleRequest request, System.Threading.CancellationToken cancellationToken)
            {
                
                // Request object then token, unchanged from the public method.
                var arguments = new object[] { request,cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("RetrieveCardInfoForApple", new Type[] { typeof(ValvaLor.Api.Requests.RetrieveCardInfoForAppleRequest), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.RetrieveCardInfoForAppleResponse>)func(this.Client, arguments);
            }

            /// <summary>
            /// The interface route for the Android card-info call.
            /// </summary>
            System.Threading.Tasks.Task<ValvaLor.Api.Responses.RetrieveCardInfoForAndroidResponse> global::ValvaLor.Api.Endpoints.ICardEndpoint.RetrieveCardInfoForAndroid(ValvaLor.Api.Requests.RetrieveCardInfoForAndroidRequest request, System.Threading.CancellationToken cancellationToken)
            {
                
                var arguments = new object[] { request,cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("RetrieveCardInfoForAndroid", new Type[] { typeof(ValvaLor.Api.Requests.RetrieveCardInfoForAndroidRequest), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.RetrieveCardInfoForAndroidResponse>)func(this.Client, arguments);
            }

            /// <summary>
            /// The interface route for the Samsung call. It still looks up
            /// "RetrieveCardInfoForSamsung" even though it shares the Android request and response
            /// types.
            /// </summary>
            System.Threading.Tasks.Task<ValvaLor.Api.Responses.RetrieveCardInfoForAndroidResponse> global::ValvaLor.Api.Endpoints.ICardEndpoint.RetrieveCardInfoForSamsung(ValvaLor.Api.Requests.RetrieveCardInfoForAndroidRequest request, System.Threading.CancellationToken cancellationToken)
            {
                
                var arguments = new object[] { request,cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("RetrieveCardInfoForSamsung", new Type[] { typeof(ValvaLor.Api.Requests.RetrieveCardInfoForAndroidRequest), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.RetrieveCardInfoForAndroidResponse>)func(this.Client, arguments);
            }

            /// <summary>
            /// The interface route for GetToken, keeping the parameter name cancellation. Lookup by
            /// type is unaffected.
            /// </summary>
            System.Threading.Tasks.Task<ValvaLor.Api.Responses.GetWalletTokenResponse> global::ValvaLor.Api.Endpoints.ICardEndpoint.GetToken(ValvaLor.Api.Requests.GetWalletTokenRequest request, System.Threading.CancellationToken cancellation)
            {
                
                var arguments = new object[] { request,cancellation };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetToken", new Type[] { typeof(ValvaLor.Api.Requests.GetWalletTokenRequest), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.GetWalletTokenResponse>)func(this.Client, arguments);
            }

            /// <summary>
            /// The interface route for AddToken, with a two-slot array as in the public method.
            /// </summary>
            System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ICardEndpoint.AddToken(ValvaLor.Api.Requests.AddWalletTokenRequest request, System.Threading.CancellationToken cancellation)
            {
                
                var arguments = new object[] { request,cancellation };
                var func = requestBuilder.BuildRestResultFuncForMethod("AddToken", new Type[] { typeof(ValvaLor.Api.Requests.AddWalletTokenRequest), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase>)func(this.Client, arguments);
            }

            /// <summary>
            /// The interface route for DeleteToken, with a two-slot array as in the public method.
            /// </summary>
            System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ICardEndpoint.DeleteToken(ValvaLor.Api.Requests.DeleteWalletTokenRequest request, System.Threading.CancellationToken cancellation)
            {
                
                var arguments = new object[] { request,cancellation };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteToken", new Type[] { typeof(ValvaLor.Api.Requests.DeleteWalletTokenRequest), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase>)func(this.Client, arguments);
            }

            /// <summary>
            /// The interface route for EnableCard: a boxed long card id, then the token.
            /// </summary>
            System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ICardEndpoint.EnableCard(long cardId, System.Threading.CancellationToken cancellationToken)
            {
                
                var arguments = new object[] { cardId,cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("EnableCard", new Type[] { typeof(long), typeof(System.Threading.CancellationToken) } );
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase>)func(this.Client, arguments);
            }

            /// <summary>
            /// The interface route for DisableCard. Its type list equals EnableCard's, so the name
            /// string is what selects the disable request.
            /// </summary>
            System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ICardEndpoint.DisableCard(long cardId, System.Threading.CancellationToken cancellationToken)
            {
                
                var arguments = new object[] { cardId,cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("DisableCard", new Type[] { typeof(long), typeof(System.Threading.CancellationToken) } );
                // The cast to Task<ResponseBase> has to follow the interface's declared return
                // type, just like the public DisableCard.
                return (System.Threading.Tasks.Task<ValvaLor.Api.Responses.ResponseBase>)func(this.Client, arguments);
            }
        }
    }
}
#pragma warning restore
