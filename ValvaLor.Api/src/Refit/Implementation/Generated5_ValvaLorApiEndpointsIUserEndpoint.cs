/*
 * Turns each user endpoint call into an HTTP request through the Refit request builder. Every
 * method packs its arguments into an object array in parameter order and asks requestBuilder for a
 * function keyed by the interface method name and its parameter types. It runs that function
 * against Client and casts the returned object to the task type the interface declares. Most
 * operations appear twice, as a public method and as an explicit IUserEndpoint implementation, and
 * both copies build identical requests. No method awaits or inspects the task, so the caller gets
 * it unchanged. The requestBuilder and Client members are read on every call and are not changed
 * here.
 */
namespace Refit.Implementation
{
#pragma warning restore
    internal static partial class GeneratedValvaLor_Api {

        private partial class ValvaLorApiEndpointsIUserEndpoint : global::ValvaLor.Api.Endpoints.IUserEndpoint, global::ValvaLor.Api.Endpoints.IEndpointBase
        {
            /// <summary>
            /// Explicit interface implementation, reached only through an IUserEndpoint reference;
            /// the public GetPerson-style members below are a second route to the same request
            /// builder calls.
            /// </summary>
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.PersonResponse> global::ValvaLor.Api.Endpoints.IUserEndpoint.GetPerson( global::System.Threading.CancellationToken cancellationToken)
            {
                // The argument array order must match the parameter types listed in the next line,
                // since the built function binds arguments by position.
                var arguments = new object[] { cancellationToken };
                // The method name and parameter type array together select the interface method
                // whose attributes describe the HTTP request; a name or type mismatch makes the
                // lookup fail at call time.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPerson", new[] { typeof(global::System.Threading.CancellationToken) });
                // The cast relies on the built function returning a task of exactly the declared
                // response type; changing the interface return type without regenerating breaks
                // this cast.
                var rsp = (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.PersonResponse>)func(Client, arguments);
                
               // The task is returned without awaiting, so errors raised while the request runs
               // reach the caller through this task when it is awaited, not at this line.
               return rsp;
            }

            /// <summary>
            /// Public member with the same signature as the explicit implementation further down;
            /// callers holding the concrete class reach this one, interface callers reach the
            /// explicit one, and both issue the same request.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.PersonSettingsResponse> GetPersonSettings( global::System.Threading.CancellationToken cancellationToken)
            {
                // The token is the only argument, so anything the request carries beyond
                // cancellation comes from the interface method's own definition rather than from
                // values passed here.
                var arguments = new object[] { cancellationToken };
                // This name and type array are the same as those in the explicit GetPersonSettings
                // further down, so both copies resolve to the same interface method and send the
                // same request.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPersonSettings", new[] { typeof(global::System.Threading.CancellationToken) });
                // If the built function produced a task with a different result type, this cast
                // would throw InvalidCastException at once, before any task reaches the caller.
                var rsp = (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.PersonSettingsResponse>)func(Client, arguments);
                
               return rsp;
            }

            /// <summary>
            /// The request object is passed through unchanged, so its serialization is left
            /// entirely to the request builder configuration.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> SetTrustedFlag(global::ValvaLor.Api.Requests.TrustedFlagRequest request, global::System.Threading.CancellationToken cancellationToken)
            {
                // Request first, token second, matching the type array below; swapping them would
                // bind the token as the body.
                var arguments = new object[] { request, cancellationToken };
                // The lookup key is the name plus exactly these two types, TrustedFlagRequest and
                // CancellationToken, so a method with the same name but other parameter types is
                // not matched.
                var func = requestBuilder.BuildRestResultFuncForMethod("SetTrustedFlag", new[] { typeof(global::ValvaLor.Api.Requests.TrustedFlagRequest), typeof(global::System.Threading.CancellationToken) });
                // Client is handed to the function on every call, so every request from this
                // instance goes through the same client object.
                var rsp = (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
                
               return rsp;
            }

            /// <summary>
            /// UpdateEmailPhone has the same shape as SetTrustedFlag: one request object and a
            /// token, resolved by name and by the UpdateEmailPhoneRequest type.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> UpdateEmailPhone(global::ValvaLor.Api.Requests.UpdateEmailPhoneRequest request, global::System.Threading.CancellationToken cancellationToken)
            {
                // A null request is stored as a null array element. Nothing in this method rejects
                // it, so how null is handled depends entirely on the built function.
                var arguments = new object[] { request, cancellationToken };
                // The type array must list UpdateEmailPhoneRequest exactly as the interface
                // declares it. A base or derived type here would not match the declared signature.
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateEmailPhone", new[] { typeof(global::ValvaLor.Api.Requests.UpdateEmailPhoneRequest), typeof(global::System.Threading.CancellationToken) });
                var rsp = (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
                
               return rsp;
            }

            /// <summary>
            /// Unlike most update calls here, this one returns UpdateAddressResponse rather than
            /// ResponseBase, so the cast must name that type.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.UpdateAddressResponse> UpdateAddresses(global::ValvaLor.Api.Requests.UpdateAddressesRequest request, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateAddresses", new[] { typeof(global::ValvaLor.Api.Requests.UpdateAddressesRequest), typeof(global::System.Threading.CancellationToken) });
                // The cast must name UpdateAddressResponse exactly. Task<T> is a class and not
                // covariant, so a Task<UpdateAddressResponse> could not be cast to
                // Task<ResponseBase> even if UpdateAddressResponse derived from ResponseBase.
                var rsp = (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.UpdateAddressResponse>)func(Client, arguments);
                
               return rsp;
            }

            /// <summary>
            /// Only a token goes in. The result type is GetPersonApplicationSettingsResponse, which
            /// differs from the PersonSettingsResponse of GetPersonSettings, so the two calls are
            /// not interchangeable.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.GetPersonApplicationSettingsResponse> GetPersonApplicationSettings( global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken };
                // The string must equal the interface member name exactly, since it is the key the
                // request builder uses to find that member's definition.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPersonApplicationSettings", new[] { typeof(global::System.Threading.CancellationToken) });
                var rsp = (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.GetPersonApplicationSettingsResponse>)func(Client, arguments);
                
               return rsp;
            }

            /// <summary>
            /// The parameter is a Models type rather than a Requests type. It is still passed
            /// through exactly like the request objects of the other update methods.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> UpdatePersonApplicationSetting(global::ValvaLor.Api.Models.PersonApplicationSetting setting, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { setting, cancellationToken };
                // The lookup lists PersonApplicationSetting first and the token second, in the
                // same order as the arguments array above.
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdatePersonApplicationSetting", new[] { typeof(global::ValvaLor.Api.Models.PersonApplicationSetting), typeof(global::System.Threading.CancellationToken) });
                var rsp = (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
                
               return rsp;
            }

            /// <summary>
            /// The answers sequence is handed over as is; if it is lazy, it is enumerated only when
            /// the request builder serializes it.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> CreateSecurityQuestionAnswersBatch(global::System.Collections.Generic.IEnumerable<global::ValvaLor.Api.Models.SecurityQuestionAnswer> answers, global::System.Threading.CancellationToken cancellationToken)
            {
                // The type array below names the interface type IEnumerable of
                // SecurityQuestionAnswer, not the runtime type of answers, because lookup is by
                // declared signature.
                var arguments = new object[] { answers, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateSecurityQuestionAnswersBatch", new[] { typeof(global::System.Collections.Generic.IEnumerable<global::ValvaLor.Api.Models.SecurityQuestionAnswer>), typeof(global::System.Threading.CancellationToken) });
                // The array holds the answers reference itself, so for an array of three answers
                // arguments[0] is that same array object. Its elements are not copied into the
                // arguments.
                var rsp = (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
                
               return rsp;
            }

            /// <summary>
            /// This read call takes only the token, and the SecurityQuestionsResponse task is
            /// returned to the caller unawaited.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.SecurityQuestionsResponse> GetSecurityQuestions( global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetSecurityQuestions", new[] { typeof(global::System.Threading.CancellationToken) });
                var rsp = (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.SecurityQuestionsResponse>)func(Client, arguments);
                
               return rsp;
            }

            /// <summary>
            /// refreshNotifications is an int, not a bool; whatever values the service accepts are
            /// passed through without checks here.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.NotificationResponse> GetPersonNotifications(int refreshNotifications, global::System.Threading.CancellationToken cancellationToken)
            {
                // The int is boxed into the object array. For example, a value of 1 becomes a
                // boxed Int32 at arguments[0], which the built function reads by position.
                var arguments = new object[] { refreshNotifications, cancellationToken };
                // Int32 must appear in the type array because the lookup matches the declared
                // parameter type; a boxed int in the arguments array is still matched against this
                // entry.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPersonNotifications", new[] { typeof(global::System.Int32), typeof(global::System.Threading.CancellationToken) });
                // Changing the interface to a different response type requires changing this cast
                // and the explicit copy below together, or the cast throws at call time.
                var rsp = (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.NotificationResponse>)func(Client, arguments);
                
               return rsp;
            }

            public global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> UpdatePersonNotification(global::ValvaLor.Api.Requests.NotificationRequest notificationRequest, global::System.Threading.CancellationToken cancellationToken)
            {
                // notificationRequest sits at index 0 and the token at index 1, which matches the
                // NotificationRequest-then-token order of the type array.
                var arguments = new object[] { notificationRequest, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdatePersonNotification", new[] { typeof(global::ValvaLor.Api.Requests.NotificationRequest), typeof(global::System.Threading.CancellationToken) });
                var rsp = (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
                
               return rsp;
            }

            /// <summary>
            /// personOtpMethod is a plain string with no validation here; a null value is boxed
            /// into the arguments array as null.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> SendOtpCode(string personOtpMethod, global::System.Threading.CancellationToken cancellationToken)
            {
                // The string goes first and the token second, matching the
                // String-then-CancellationToken order the lookup below uses.
                var arguments = new object[] { personOtpMethod, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("SendOtpCode", new[] { typeof(global::System.String), typeof(global::System.Threading.CancellationToken) });
                var rsp = (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
                
               return rsp;
            }

            /// <summary>
            /// Both string parameters share the same type, so only their position tells method and
            /// code apart; keep the argument order in step with the interface.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> VerifyOtpCode(string personOtpMethod, string otpCode, global::System.Threading.CancellationToken cancellationToken)
            {
                // Order here is method, then code, then token, mirroring the type array on the
                // next line.
                var arguments = new object[] { personOtpMethod, otpCode, cancellationToken };
                // The two String entries mean that a swapped pair of arguments would still match
                // this lookup, so neither the compiler nor the request builder would catch the
                // mix-up.
                var func = requestBuilder.BuildRestResultFuncForMethod("VerifyOtpCode", new[] { typeof(global::System.String), typeof(global::System.String), typeof(global::System.Threading.CancellationToken) });
                // Like every update call here except UpdateAddresses, the result is cast to the
                // ResponseBase task type.
                var rsp = (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
                
               return rsp;
            }

            public global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> UpdateTrueName(global::ValvaLor.Api.Requests.PersonTrueNameRequest request, global::System.Threading.CancellationToken cancellationToken)
            {
                // The PersonTrueNameRequest is passed through unchanged in the first slot, ahead
                // of the token, with no checks in this method.
                var arguments = new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateTrueName", new[] { typeof(global::ValvaLor.Api.Requests.PersonTrueNameRequest), typeof(global::System.Threading.CancellationToken) });
                // The ResponseBase task is returned as produced by the built function, so any
                // awaiting and error handling happen in the caller.
                var rsp = (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
                
               return rsp;
            }

            /// <summary>
            /// Explicit counterpart of the public GetPersonSettings above; both must stay in step
            /// with the interface signature or one of them stops compiling.
            /// </summary>
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.PersonSettingsResponse> global::ValvaLor.Api.Endpoints.IUserEndpoint.GetPersonSettings( global::System.Threading.CancellationToken cancellationToken)
            {
                // The body is identical to the public GetPersonSettings above, so a change to one
                // belongs in the other to keep both paths sending the same request.
                var arguments = new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPersonSettings", new[] { typeof(global::System.Threading.CancellationToken) });
                var rsp = (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.PersonSettingsResponse>)func(Client, arguments);
                
               return rsp;
            }

            /// <summary>
            /// This is the explicit copy of SetTrustedFlag. Its body repeats the public version
            /// line for line, so edits must be made in both places.
            /// </summary>
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.IUserEndpoint.SetTrustedFlag(global::ValvaLor.Api.Requests.TrustedFlagRequest request, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("SetTrustedFlag", new[] { typeof(global::ValvaLor.Api.Requests.TrustedFlagRequest), typeof(global::System.Threading.CancellationToken) });
                var rsp = (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
                
               return rsp;
            }

            /// <summary>
            /// Reached through an IUserEndpoint reference, this copy builds the same
            /// UpdateEmailPhone request as the public method.
            /// </summary>
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.IUserEndpoint.UpdateEmailPhone(global::ValvaLor.Api.Requests.UpdateEmailPhoneRequest request, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateEmailPhone", new[] { typeof(global::ValvaLor.Api.Requests.UpdateEmailPhoneRequest), typeof(global::System.Threading.CancellationToken) });
                var rsp = (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
                
               return rsp;
            }

            /// <summary>
            /// This copy keeps the interface's UpdateAddressResponse return type, and the cast in
            /// its body must name that same type.
            /// </summary>
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.UpdateAddressResponse> global::ValvaLor.Api.Endpoints.IUserEndpoint.UpdateAddresses(global::ValvaLor.Api.Requests.UpdateAddressesRequest request, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateAddresses", new[] { typeof(global::ValvaLor.Api.Requests.UpdateAddressesRequest), typeof(global::System.Threading.CancellationToken) });
                // The same covariance rule applies here: the cast target must be the task of
                // UpdateAddressResponse exactly.
                var rsp = (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.UpdateAddressResponse>)func(Client, arguments);
                
               return rsp;
            }

            /// <summary>
            /// This is the explicit copy of GetPersonApplicationSettings. It takes only the token
            /// and looks up the same name and type array as the public version.
            /// </summary>
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.GetPersonApplicationSettingsResponse> global::ValvaLor.Api.Endpoints.IUserEndpoint.GetPersonApplicationSettings( global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPersonApplicationSettings", new[] { typeof(global::System.Threading.CancellationToken) });
                var rsp = (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.GetPersonApplicationSettingsResponse>)func(Client, arguments);
                
               return rsp;
            }

            /// <summary>
            /// This is the explicit copy of UpdatePersonApplicationSetting, with the setting model
            /// first and the token second, as in the public method.
            /// </summary>
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.IUserEndpoint.UpdatePersonApplicationSetting(global::ValvaLor.Api.Models.PersonApplicationSetting setting, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { setting, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdatePersonApplicationSetting", new[] { typeof(global::ValvaLor.Api.Models.PersonApplicationSetting), typeof(global::System.Threading.CancellationToken) });
                var rsp = (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
                
               return rsp;
            }

            /// <summary>
            /// The explicit form declares the same IEnumerable of SecurityQuestionAnswer, so
            /// lookups from both copies reach one interface method.
            /// </summary>
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.IUserEndpoint.CreateSecurityQuestionAnswersBatch(global::System.Collections.Generic.IEnumerable<global::ValvaLor.Api.Models.SecurityQuestionAnswer> answers, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { answers, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateSecurityQuestionAnswersBatch", new[] { typeof(global::System.Collections.Generic.IEnumerable<global::ValvaLor.Api.Models.SecurityQuestionAnswer>), typeof(global::System.Threading.CancellationToken) });
                var rsp = (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
                
               return rsp;
            }

            /// <summary>
            /// This is the explicit copy of GetSecurityQuestions. Only the token is passed, and the
            /// task is returned without awaiting.
            /// </summary>
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.SecurityQuestionsResponse> global::ValvaLor.Api.Endpoints.IUserEndpoint.GetSecurityQuestions( global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetSecurityQuestions", new[] { typeof(global::System.Threading.CancellationToken) });
                var rsp = (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.SecurityQuestionsResponse>)func(Client, arguments);
                
               return rsp;
            }

            /// <summary>
            /// This explicit copy has the same int parameter. Neither path converts
            /// refreshNotifications or checks its range before boxing it.
            /// </summary>
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.NotificationResponse> global::ValvaLor.Api.Endpoints.IUserEndpoint.GetPersonNotifications(int refreshNotifications, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { refreshNotifications, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPersonNotifications", new[] { typeof(global::System.Int32), typeof(global::System.Threading.CancellationToken) });
                var rsp = (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.NotificationResponse>)func(Client, arguments);
                
               return rsp;
            }

            /// <summary>
            /// This is the explicit copy of UpdatePersonNotification. The notification request and
            /// the token keep the same positions as in the public method.
            /// </summary>
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.IUserEndpoint.UpdatePersonNotification(global::ValvaLor.Api.Requests.NotificationRequest notificationRequest, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { notificationRequest, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdatePersonNotification", new[] { typeof(global::ValvaLor.Api.Requests.NotificationRequest), typeof(global::System.Threading.CancellationToken) });
                var rsp = (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
                
               return rsp;
            }

            /// <summary>
            /// Explicit counterpart of the public SendOtpCode; each call builds the request
            /// function afresh through the request builder.
            /// </summary>
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.IUserEndpoint.SendOtpCode(string personOtpMethod, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { personOtpMethod, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("SendOtpCode", new[] { typeof(global::System.String), typeof(global::System.Threading.CancellationToken) });
                var rsp = (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
                
               return rsp;
            }

            /// <summary>
            /// This is the explicit VerifyOtpCode. Method, code and token stay in the same order
            /// here, because the matching String entries cannot reveal a swap.
            /// </summary>
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.IUserEndpoint.VerifyOtpCode(string personOtpMethod, string otpCode, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { personOtpMethod, otpCode, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("VerifyOtpCode", new[] { typeof(global::System.String), typeof(global::System.String), typeof(global::System.Threading.CancellationToken) });
                var rsp = (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
                
               return rsp;
            }

            /// <summary>
            /// This is the explicit copy of UpdateTrueName. It sends a PersonTrueNameRequest
            /// exactly as the public method does.
            /// </summary>
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.IUserEndpoint.UpdateTrueName(global::ValvaLor.Api.Requests.PersonTrueNameRequest request, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateTrueName", new[] { typeof(global::ValvaLor.Api.Requests.PersonTrueNameRequest), typeof(global::System.Threading.CancellationToken) });
                var rsp = (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
                
               // As in every method here, the task goes back unawaited and unchanged.
               return rsp;
            }
        }

    }
}
