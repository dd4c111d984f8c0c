using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using Refit;

#nullable enable
#pragma warning disable
namespace Refit.Implementation
{
    internal static partial class GeneratedValvaLor_Api
    {
        partial class ValvaLorApiEndpointsIClickSwitchEndpoint : global::ValvaLor.Api.Endpoints.IClickSwitchEndpoint, global::ValvaLor.Api.Endpoints.IEndpointBase
        {
            System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ClickSwitch.DirectDepositResponse> global::ValvaLor.Api.Endpoints.IClickSwitchEndpoint.SubmitSwitch(System.Int64 directDepositSwitchId, global::ValvaLor.Api.Models.ClickSwitch.DirectDeposit directDeposit, System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { directDepositSwitchId, directDeposit, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("SubmitSwitch", new Type[] { typeof(System.Int64), typeof(global::ValvaLor.Api.Models.ClickSwitch.DirectDeposit), typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ClickSwitch.DirectDepositResponse>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> global::ValvaLor.Api.Endpoints.IClickSwitchEndpoint.Print(System.Int64 directDepositSwitchId, System.Int64 directDepositDocumentId, System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { directDepositSwitchId, directDepositDocumentId, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("Print", new Type[] { typeof(System.Int64), typeof(System.Int64), typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage>)func(Client, arguments);
            }

        }

        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::ValvaLor.ApiRefitInternalGenerated.Preserve]
        [Obfuscation(Exclude = true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        class ValvaLorApiEndpointsIDeviceEndpoint : global::ValvaLor.Api.Endpoints.IDeviceEndpoint, global::ValvaLor.Api.Endpoints.IEndpointBase
        {
            private readonly IRequestBuilder requestBuilder;
            public System.Net.Http.HttpClient Client { get; }
            public ValvaLorApiEndpointsIDeviceEndpoint(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.RegisterDeviceResponse> RegisterDevice(global::ValvaLor.Api.Requests.RegisterDeviceRequest request, System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("RegisterDevice", new Type[] { typeof(global::ValvaLor.Api.Requests.RegisterDeviceRequest), typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.RegisterDeviceResponse>)func(Client, arguments);
            }

            public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> UpdateDevice(global::ValvaLor.Api.Requests.RegisterDeviceRequest request, System.Nullable<System.Double> latitude, System.Nullable<System.Double> longitude, System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { request, latitude, longitude, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateDevice", new Type[] { typeof(global::ValvaLor.Api.Requests.RegisterDeviceRequest), typeof(System.Nullable<System.Double>), typeof(System.Nullable<System.Double>), typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }

            public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.AppVersionStatusResponse> GetAppVersionStatus(System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAppVersionStatus", new Type[] { typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.AppVersionStatusResponse>)func(Client, arguments);
            }

            public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.FeatureStatusResponse> GetFeatureStatusList(System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetFeatureStatusList", new Type[] { typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.FeatureStatusResponse>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.RegisterDeviceResponse> global::ValvaLor.Api.Endpoints.IDeviceEndpoint.RegisterDevice(global::ValvaLor.Api.Requests.RegisterDeviceRequest request, System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("RegisterDevice", new Type[] { typeof(global::ValvaLor.Api.Requests.RegisterDeviceRequest), typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.RegisterDeviceResponse>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.IDeviceEndpoint.UpdateDevice(global::ValvaLor.Api.Requests.RegisterDeviceRequest request, System.Nullable<System.Double> latitude, System.Nullable<System.Double> longitude, System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { request, latitude, longitude, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateDevice", new Type[] { typeof(global::ValvaLor.Api.Requests.RegisterDeviceRequest), typeof(System.Nullable<System.Double>), typeof(System.Nullable<System.Double>), typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.AppVersionStatusResponse> global::ValvaLor.Api.Endpoints.IDeviceEndpoint.GetAppVersionStatus(System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAppVersionStatus", new Type[] { typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.AppVersionStatusResponse>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.FeatureStatusResponse> global::ValvaLor.Api.Endpoints.IDeviceEndpoint.GetFeatureStatusList(System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetFeatureStatusList", new Type[] { typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.FeatureStatusResponse>)func(Client, arguments);
            }

        }

        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::ValvaLor.ApiRefitInternalGenerated.Preserve]
        [Obfuscation(Exclude = true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        class ValvaLorApiEndpointsIDocumentEndpoint : global::ValvaLor.Api.Endpoints.IDocumentEndpoint, global::ValvaLor.Api.Endpoints.IEndpointBase
        {
            private readonly IRequestBuilder requestBuilder;
            public System.Net.Http.HttpClient Client { get; }
            public ValvaLorApiEndpointsIDocumentEndpoint(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.StatementsDocumentsResponse> GetStatementsAndDocuments(System.Int64 accountId, System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { accountId, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetStatementsAndDocuments", new Type[] { typeof(System.Int64), typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.StatementsDocumentsResponse>)func(Client, arguments);
            }

            public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.StatementsDocumentsResponse> MarkNoticeAsRead(System.Int64 noticeId, System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { noticeId, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("MarkNoticeAsRead", new Type[] { typeof(System.Int64), typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.StatementsDocumentsResponse>)func(Client, arguments);
            }

            public System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> GetDirectDepositForm(System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetDirectDepositForm", new Type[] { typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.StatementsDocumentsResponse> global::ValvaLor.Api.Endpoints.IDocumentEndpoint.GetStatementsAndDocuments(System.Int64 accountId, System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { accountId, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetStatementsAndDocuments", new Type[] { typeof(System.Int64), typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.StatementsDocumentsResponse>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.StatementsDocumentsResponse> global::ValvaLor.Api.Endpoints.IDocumentEndpoint.MarkNoticeAsRead(System.Int64 noticeId, System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { noticeId, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("MarkNoticeAsRead", new Type[] { typeof(System.Int64), typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.StatementsDocumentsResponse>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> global::ValvaLor.Api.Endpoints.IDocumentEndpoint.GetDirectDepositForm(System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetDirectDepositForm", new Type[] { typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage>)func(Client, arguments);
            }

        }

        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::ValvaLor.ApiRefitInternalGenerated.Preserve]
        [Obfuscation(Exclude = true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        class ValvaLorApiEndpointsIFunctionalLoggingEndpoint : global::ValvaLor.Api.Endpoints.IFunctionalLoggingEndpoint, global::ValvaLor.Api.Endpoints.IEndpointBase
        {
            private readonly IRequestBuilder requestBuilder;
            public System.Net.Http.HttpClient Client { get; }
            public ValvaLorApiEndpointsIFunctionalLoggingEndpoint(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> LogActivity(System.Collections.Generic.List<global::ValvaLor.Api.Requests.FunctionalLoggingRequest> request, System.Guid sessionId, System.String appVersion, System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { request, sessionId, appVersion, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("LogActivity", new Type[] { typeof(System.Collections.Generic.List<global::ValvaLor.Api.Requests.FunctionalLoggingRequest>), typeof(System.Guid), typeof(System.String), typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.IFunctionalLoggingEndpoint.LogActivity(System.Collections.Generic.List<global::ValvaLor.Api.Requests.FunctionalLoggingRequest> request, System.Guid sessionId, System.String appVersion, System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { request, sessionId, appVersion, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("LogActivity", new Type[] { typeof(System.Collections.Generic.List<global::ValvaLor.Api.Requests.FunctionalLoggingRequest>), typeof(System.Guid), typeof(System.String), typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }

        }

        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::ValvaLor.ApiRefitInternalGenerated.Preserve]
        [Obfuscation(Exclude = true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        class ValvaLorApiEndpointsIHealthEndpoint : global::ValvaLor.Api.Endpoints.IHealthEndpoint, global::ValvaLor.Api.Endpoints.IEndpointBase
        {
            private readonly IRequestBuilder requestBuilder;
            public System.Net.Http.HttpClient Client { get; }
            public ValvaLorApiEndpointsIHealthEndpoint(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ApiHealthResponse> GetHealth(System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetHealth", new Type[] { typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ApiHealthResponse>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ApiHealthResponse> global::ValvaLor.Api.Endpoints.IHealthEndpoint.GetHealth(System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetHealth", new Type[] { typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ApiHealthResponse>)func(Client, arguments);
            }

        }

        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::ValvaLor.ApiRefitInternalGenerated.Preserve]
        [Obfuscation(Exclude = true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        partial class ValvaLorApiEndpointsILoginEndpoint : global::ValvaLor.Api.Endpoints.ILoginEndpoint, global::ValvaLor.Api.Endpoints.IEndpointBase
        {
            private readonly IRequestBuilder requestBuilder;
            public System.Net.Http.HttpClient Client { get; }
            public ValvaLorApiEndpointsILoginEndpoint(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.AuthenticateResponse> Authenticate(global::ValvaLor.Api.Requests.AuthenticateRequest request, System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("Authenticate", new Type[] { typeof(global::ValvaLor.Api.Requests.AuthenticateRequest), typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.AuthenticateResponse>)func(Client, arguments);
            }

            public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.AuthenticateResponse> SwitchToNonBio(global::ValvaLor.Api.Requests.AuthenticateRequest request, System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("SwitchToNonBio", new Type[] { typeof(global::ValvaLor.Api.Requests.AuthenticateRequest), typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.AuthenticateResponse>)func(Client, arguments);
            }

            public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.AuthenticateResponse> SwitchToBio(global::ValvaLor.Api.Requests.AuthenticateRequest request, System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("SwitchToBio", new Type[] { typeof(global::ValvaLor.Api.Requests.AuthenticateRequest), typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.AuthenticateResponse>)func(Client, arguments);
            }

            public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> VerifyOtp(global::ValvaLor.Api.Requests.VerifyOtpRequest request, System.Boolean trustDevice, System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { request, trustDevice, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("VerifyOtp", new Type[] { typeof(global::ValvaLor.Api.Requests.VerifyOtpRequest), typeof(System.Boolean), typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }

            public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> ResendOtp(System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("ResendOtp", new Type[] { typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }

            public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> ResendSecondaryOtp(System.Int32 phoneKey, System.Boolean updatePrimary, System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { phoneKey, updatePrimary, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("ResendSecondaryOtp", new Type[] { typeof(System.Int32), typeof(System.Boolean), typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }

            public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.LoginQuestionResponse> GetLoginQuestion(System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetLoginQuestion", new Type[] { typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.LoginQuestionResponse>)func(Client, arguments);
            }

            public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> ValidateLoginAnswer(global::ValvaLor.Api.Requests.ValidateLoginAnswerRequest request, System.Int32 questionid, System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { request, questionid, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("ValidateLoginAnswer", new Type[] { typeof(global::ValvaLor.Api.Requests.ValidateLoginAnswerRequest), typeof(System.Int32), typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }

            public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.VerifyTokenResponse> VerifyToken(System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("VerifyToken", new Type[] { typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.VerifyTokenResponse>)func(Client, arguments);
            }

            public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> Logout(System.Boolean untrustDevice, System.String refreshToken, System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { untrustDevice, refreshToken, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("Logout", new Type[] { typeof(System.Boolean), typeof(System.String), typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }

            public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.AuthenticateResponse> PartnerLogin(global::ValvaLor.Api.Requests.PartnerLoginRequest request, System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("PartnerLogin", new Type[] { typeof(global::ValvaLor.Api.Requests.PartnerLoginRequest), typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.AuthenticateResponse>)func(Client, arguments);
            }

            public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.PartnerTokenResponse> PartnerOauth(System.String code, System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { code, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("PartnerOauth", new Type[] { typeof(System.String), typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.PartnerTokenResponse>)func(Client, arguments);
            }

            public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> ResetPasswordInit(global::ValvaLor.Api.Requests.ForgotUserPassRequest request, System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("ResetPasswordInit", new Type[] { typeof(global::ValvaLor.Api.Requests.ForgotUserPassRequest), typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }

            public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> ResetPasswordVerifyToken(global::ValvaLor.Api.Requests.ResetPasswordVerifyRequest request, System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("ResetPasswordVerifyToken", new Type[] { typeof(global::ValvaLor.Api.Requests.ResetPasswordVerifyRequest), typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }

            public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> ResetPasswordOtpVerify(global::ValvaLor.Api.Requests.VerifyOtpWithResetPasswordRequest request, System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("ResetPasswordOtpVerify", new Type[] { typeof(global::ValvaLor.Api.Requests.VerifyOtpWithResetPasswordRequest), typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }

            public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> UpdateFirstTimeUIStart(global::ValvaLor.Api.Requests.FirstTimeUIRequest request, System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateFirstTimeUIStart", new Type[] { typeof(global::ValvaLor.Api.Requests.FirstTimeUIRequest), typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }

            public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> UpdateFirstTimeUIEnd(global::ValvaLor.Api.Requests.FirstTimeUIRequest request, System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { request, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateFirstTimeUIEnd", new Type[] { typeof(global::ValvaLor.Api.Requests.FirstTimeUIRequest), typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }

            public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.SecurityQuestionsResponse> GetSecurityQuestionsAll(System.Threading.CancellationToken cancellationToken)
            {
                object[] arguments=new object[] { cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetSecurityQuestionsAll", new Type[] { typeof(System.Threading.CancellationToken) });
                return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.SecurityQuestionsResponse>)func(Client, arguments);
            }

        }

    }
}
#pragma warning restore
#nullable restore
