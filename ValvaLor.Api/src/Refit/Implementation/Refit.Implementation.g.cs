#pragma warning disable

namespace Refit.Implementation {
using System;

internal static partial class GeneratedValvaLor_Api {
    partial class ValvaLorApiEndpointsILoginEndpoint
        : global::ValvaLor.Api.Endpoints.ILoginEndpoint, global::ValvaLor.Api.Endpoints.IEndpointBase
    {
        
        System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.AuthenticateResponse> global::ValvaLor.Api.Endpoints.ILoginEndpoint.Authenticate(global::ValvaLor.Api.Requests.AuthenticateRequest request, System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { request, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("Authenticate", new Type[] { typeof(global::ValvaLor.Api.Requests.AuthenticateRequest), typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.AuthenticateResponse>)ret(Client, arguments);
        }


        
        System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.AuthenticateResponse> global::ValvaLor.Api.Endpoints.ILoginEndpoint.SwitchToNonBio(global::ValvaLor.Api.Requests.AuthenticateRequest request, System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { request, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("SwitchToNonBio", new Type[] { typeof(global::ValvaLor.Api.Requests.AuthenticateRequest), typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.AuthenticateResponse>)ret(Client, arguments);
        }


        
        System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.AuthenticateResponse> global::ValvaLor.Api.Endpoints.ILoginEndpoint.SwitchToBio(global::ValvaLor.Api.Requests.AuthenticateRequest request, System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { request, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("SwitchToBio", new Type[] { typeof(global::ValvaLor.Api.Requests.AuthenticateRequest), typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.AuthenticateResponse>)ret(Client, arguments);
        }


        
        System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ILoginEndpoint.VerifyOtp(global::ValvaLor.Api.Requests.VerifyOtpRequest request, bool trustDevice, System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { request, trustDevice, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("VerifyOtp", new Type[] { typeof(global::ValvaLor.Api.Requests.VerifyOtpRequest), typeof(bool), typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)ret(Client, arguments);
        }


        
        System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ILoginEndpoint.ResendOtp(System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("ResendOtp", new Type[] { typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)ret(Client, arguments);
        }


        
        System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ILoginEndpoint.ResendSecondaryOtp(int phoneKey, bool updatePrimary, System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { phoneKey, updatePrimary, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("ResendSecondaryOtp", new Type[] { typeof(int), typeof(bool), typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)ret(Client, arguments);
        }


        
        System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.LoginQuestionResponse> global::ValvaLor.Api.Endpoints.ILoginEndpoint.GetLoginQuestion(System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("GetLoginQuestion", new Type[] { typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.LoginQuestionResponse>)ret(Client, arguments);
        }


        
        System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ILoginEndpoint.ValidateLoginAnswer(global::ValvaLor.Api.Requests.ValidateLoginAnswerRequest request, int questionid, System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { request, questionid, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("ValidateLoginAnswer", new Type[] { typeof(global::ValvaLor.Api.Requests.ValidateLoginAnswerRequest), typeof(int), typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)ret(Client, arguments);
        }


        
        System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.VerifyTokenResponse> global::ValvaLor.Api.Endpoints.ILoginEndpoint.VerifyToken(System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("VerifyToken", new Type[] { typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.VerifyTokenResponse>)ret(Client, arguments);
        }


        
        System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ILoginEndpoint.Logout(bool untrustDevice, string refreshToken, System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { untrustDevice, refreshToken, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("Logout", new Type[] { typeof(bool), typeof(string), typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)ret(Client, arguments);
        }


        
        System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.AuthenticateResponse> global::ValvaLor.Api.Endpoints.ILoginEndpoint.PartnerLogin(global::ValvaLor.Api.Requests.PartnerLoginRequest request, System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { request, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("PartnerLogin", new Type[] { typeof(global::ValvaLor.Api.Requests.PartnerLoginRequest), typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.AuthenticateResponse>)ret(Client, arguments);
        }


        
        System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.PartnerTokenResponse> global::ValvaLor.Api.Endpoints.ILoginEndpoint.PartnerOauth(string code, System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { code, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("PartnerOauth", new Type[] { typeof(string), typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.PartnerTokenResponse>)ret(Client, arguments);
        }


        
        System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ILoginEndpoint.ResetPasswordInit(global::ValvaLor.Api.Requests.ForgotUserPassRequest request, System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { request, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("ResetPasswordInit", new Type[] { typeof(global::ValvaLor.Api.Requests.ForgotUserPassRequest), typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)ret(Client, arguments);
        }


        
        System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ILoginEndpoint.ResetPasswordVerifyToken(global::ValvaLor.Api.Requests.ResetPasswordVerifyRequest request, System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { request, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("ResetPasswordVerifyToken", new Type[] { typeof(global::ValvaLor.Api.Requests.ResetPasswordVerifyRequest), typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)ret(Client, arguments);
        }


        
        System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ILoginEndpoint.ResetPasswordOtpVerify(global::ValvaLor.Api.Requests.VerifyOtpWithResetPasswordRequest request, System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { request, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("ResetPasswordOtpVerify", new Type[] { typeof(global::ValvaLor.Api.Requests.VerifyOtpWithResetPasswordRequest), typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)ret(Client, arguments);
        }


        
        System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ILoginEndpoint.UpdateFirstTimeUIStart(global::ValvaLor.Api.Requests.FirstTimeUIRequest request, System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { request, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("UpdateFirstTimeUIStart", new Type[] { typeof(global::ValvaLor.Api.Requests.FirstTimeUIRequest), typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)ret(Client, arguments);
        }


        
        System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ILoginEndpoint.UpdateFirstTimeUIEnd(global::ValvaLor.Api.Requests.FirstTimeUIRequest request, System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { request, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("UpdateFirstTimeUIEnd", new Type[] { typeof(global::ValvaLor.Api.Requests.FirstTimeUIRequest), typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)ret(Client, arguments);
        }


        
        System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.SecurityQuestionsResponse> global::ValvaLor.Api.Endpoints.ILoginEndpoint.GetSecurityQuestionsAll(System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("GetSecurityQuestionsAll", new Type[] { typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.SecurityQuestionsResponse>)ret(Client, arguments);
        }


        
        System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ILoginEndpoint.ResetSecurityQuestions(global::ValvaLor.Api.Requests.ResetSecurityQuestionsRequest[] request, System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { request, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("ResetSecurityQuestions", new Type[] { typeof(global::ValvaLor.Api.Requests.ResetSecurityQuestionsRequest[]), typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)ret(Client, arguments);
        }


        
        System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.PersonSecurityQuestionResetResponse> global::ValvaLor.Api.Endpoints.ILoginEndpoint.LoginResetSecurityQuestionsAndAnswers(global::ValvaLor.Api.Requests.PersonSecurityQuestionResetRequest request, System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { request, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("LoginResetSecurityQuestionsAndAnswers", new Type[] { typeof(global::ValvaLor.Api.Requests.PersonSecurityQuestionResetRequest), typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.PersonSecurityQuestionResetResponse>)ret(Client, arguments);
        }


        
        System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.PersonSecurityQuestionResetResponse> global::ValvaLor.Api.Endpoints.ILoginEndpoint.LoginConfirmResetSecurityQuestionsAndAnswers(global::ValvaLor.Api.Requests.PersonSecurityQuestionResetRequest request, System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { request, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("LoginConfirmResetSecurityQuestionsAndAnswers", new Type[] { typeof(global::ValvaLor.Api.Requests.PersonSecurityQuestionResetRequest), typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.PersonSecurityQuestionResetResponse>)ret(Client, arguments);
        }


        
        System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.PersonSecurityQuestionResetResponse> global::ValvaLor.Api.Endpoints.ILoginEndpoint.ResetSecurityQuestionsAndAnswers(global::ValvaLor.Api.Requests.PersonSecurityQuestionResetRequest request, System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { request, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("ResetSecurityQuestionsAndAnswers", new Type[] { typeof(global::ValvaLor.Api.Requests.PersonSecurityQuestionResetRequest), typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.PersonSecurityQuestionResetResponse>)ret(Client, arguments);
        }


        
        System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.PersonSecurityQuestionResetResponse> global::ValvaLor.Api.Endpoints.ILoginEndpoint.ConfirmResetSecurityQuestionsAndAnswers(global::ValvaLor.Api.Requests.PersonSecurityQuestionResetRequest request, System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { request, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("ConfirmResetSecurityQuestionsAndAnswers", new Type[] { typeof(global::ValvaLor.Api.Requests.PersonSecurityQuestionResetRequest), typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.PersonSecurityQuestionResetResponse>)ret(Client, arguments);
        }


        
        System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ILoginEndpoint.TrustDevice(bool trustDevice, System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { trustDevice, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("TrustDevice", new Type[] { typeof(bool), typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)ret(Client, arguments);
        }


        
        System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.LoginQuestionResponse> global::ValvaLor.Api.Endpoints.ILoginEndpoint.GetQuestion(System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("GetQuestion", new Type[] { typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.LoginQuestionResponse>)ret(Client, arguments);
        }


        
        System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ILoginEndpoint.AnswerQuestion(global::ValvaLor.Api.Requests.ValidateLoginAnswerRequest request, int questionid, System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { request, questionid, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("AnswerQuestion", new Type[] { typeof(global::ValvaLor.Api.Requests.ValidateLoginAnswerRequest), typeof(int), typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)ret(Client, arguments);
        }


        
        System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.CountryCodesResponse> global::ValvaLor.Api.Endpoints.ILoginEndpoint.GetCountryCodes(System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("GetCountryCodes", new Type[] { typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.CountryCodesResponse>)ret(Client, arguments);
        }


        
        System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ILoginEndpoint.ValidateTrustedDevice(global::ValvaLor.Api.Requests.RegisterDeviceRequest request, bool bioAttempt, System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { request, bioAttempt, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("ValidateTrustedDevice", new Type[] { typeof(global::ValvaLor.Api.Requests.RegisterDeviceRequest), typeof(bool), typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)ret(Client, arguments);
        }


        
        System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ILoginEndpoint.ActivityBioLogin(System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("ActivityBioLogin", new Type[] { typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)ret(Client, arguments);
        }



        
        public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> ResetSecurityQuestions(global::ValvaLor.Api.Requests.ResetSecurityQuestionsRequest[] request, System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { request, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("ResetSecurityQuestions", new Type[] { typeof(global::ValvaLor.Api.Requests.ResetSecurityQuestionsRequest[]), typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)ret(Client, arguments);
        }


        
        public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.PersonSecurityQuestionResetResponse> LoginResetSecurityQuestionsAndAnswers(global::ValvaLor.Api.Requests.PersonSecurityQuestionResetRequest request, System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { request, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("LoginResetSecurityQuestionsAndAnswers", new Type[] { typeof(global::ValvaLor.Api.Requests.PersonSecurityQuestionResetRequest), typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.PersonSecurityQuestionResetResponse>)ret(Client, arguments);
        }


        
        public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.PersonSecurityQuestionResetResponse> LoginConfirmResetSecurityQuestionsAndAnswers(global::ValvaLor.Api.Requests.PersonSecurityQuestionResetRequest request, System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { request, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("LoginConfirmResetSecurityQuestionsAndAnswers", new Type[] { typeof(global::ValvaLor.Api.Requests.PersonSecurityQuestionResetRequest), typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.PersonSecurityQuestionResetResponse>)ret(Client, arguments);
        }


        
        public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.PersonSecurityQuestionResetResponse> ResetSecurityQuestionsAndAnswers(global::ValvaLor.Api.Requests.PersonSecurityQuestionResetRequest request, System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { request, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("ResetSecurityQuestionsAndAnswers", new Type[] { typeof(global::ValvaLor.Api.Requests.PersonSecurityQuestionResetRequest), typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.PersonSecurityQuestionResetResponse>)ret(Client, arguments);
        }


        
        public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.PersonSecurityQuestionResetResponse> ConfirmResetSecurityQuestionsAndAnswers(global::ValvaLor.Api.Requests.PersonSecurityQuestionResetRequest request, System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { request, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("ConfirmResetSecurityQuestionsAndAnswers", new Type[] { typeof(global::ValvaLor.Api.Requests.PersonSecurityQuestionResetRequest), typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.PersonSecurityQuestionResetResponse>)ret(Client, arguments);
        }


        
        public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> TrustDevice(bool trustDevice, System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { trustDevice, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("TrustDevice", new Type[] { typeof(bool), typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)ret(Client, arguments);
        }


        
        public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.LoginQuestionResponse> GetQuestion(System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("GetQuestion", new Type[] { typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.LoginQuestionResponse>)ret(Client, arguments);
        }


        
        public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> AnswerQuestion(global::ValvaLor.Api.Requests.ValidateLoginAnswerRequest request, int questionid, System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { request, questionid, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("AnswerQuestion", new Type[] { typeof(global::ValvaLor.Api.Requests.ValidateLoginAnswerRequest), typeof(int), typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)ret(Client, arguments);
        }


        
        public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.CountryCodesResponse> GetCountryCodes(System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("GetCountryCodes", new Type[] { typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.CountryCodesResponse>)ret(Client, arguments);
        }


        
        public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> ValidateTrustedDevice(global::ValvaLor.Api.Requests.RegisterDeviceRequest request, bool bioAttempt, System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { request, bioAttempt, cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("ValidateTrustedDevice", new Type[] { typeof(global::ValvaLor.Api.Requests.RegisterDeviceRequest), typeof(bool), typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)ret(Client, arguments);
        }


        
        public System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> ActivityBioLogin(System.Threading.CancellationToken cancellationToken)
        {
            var arguments = new object[] { cancellationToken };
            var ret = requestBuilder.BuildRestResultFuncForMethod("ActivityBioLogin", new Type[] { typeof(System.Threading.CancellationToken) } , null );
            return (System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)ret(Client, arguments);
        }
    }
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
[global::System.Diagnostics.DebuggerNonUserCode]
[global::ValvaLor.ApiRefitInternalGenerated.Preserve]
[global::System.Reflection.Obfuscation(Exclude=true)]
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    partial class ValvaLorApiEndpointsIMoneyEndpoint
        : global::ValvaLor.Api.Endpoints.IMoneyEndpoint, global::ValvaLor.Api.Endpoints.IEndpointBase
    {
        readonly IRequestBuilder requestBuilder;

        public global::System.Net.Http.HttpClient Client { get; }

        public ValvaLorApiEndpointsIMoneyEndpoint(global::System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
        {
            Client = client;
            this.requestBuilder = requestBuilder;
        }
    }
}
}
