using ValvaLor.ApiRefitInternalGenerated;

#pragma warning disable
namespace Refit.Implementation {
    using global::System;
    using global::System.Net.Http;
    using global::System.Runtime.CompilerServices;
    using global::System.Threading;
    using global::System.Threading.Tasks;
    using global::Refit;

    internal static partial class GeneratedValvaLor_Api
    {
        /// <inheritdoc />
        private partial class ValvaLorApiEndpointsICardEndpoint : global::ValvaLor.Api.Endpoints.ICardEndpoint
        {
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ICardEndpoint.ReportLost(long cardId, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { cardId, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("ReportLost", new global::System.Type[] { typeof(long), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ICardEndpoint.ReportStolen(long cardId, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { cardId, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("ReportStolen", new global::System.Type[] { typeof(long), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ICardEndpoint.ReportDamaged(long cardId, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { cardId, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("ReportDamaged", new global::System.Type[] { typeof(long), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ICardEndpoint.Replace(long cardId, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { cardId, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("Replace", new global::System.Type[] { typeof(long), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ICardEndpoint.ReplaceExpired(long cardId, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { cardId, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("ReplaceExpired", new global::System.Type[] { typeof(long), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ICardEndpoint.Activate(global::ValvaLor.Api.Requests.ActivateCardRequest request, long cardId, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { request, cardId, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("Activate", new global::System.Type[] { typeof(global::ValvaLor.Api.Requests.ActivateCardRequest), typeof(long), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ICardEndpoint.ActivateVirtual(global::ValvaLor.Api.Requests.ActivateVirtualCardRequest request, long cardId, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { request, cardId, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("ActivateVirtual", new global::System.Type[] { typeof(global::ValvaLor.Api.Requests.ActivateVirtualCardRequest), typeof(long), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.GetCardCvvResponse> global::ValvaLor.Api.Endpoints.ICardEndpoint.GetCvv(long cardId, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { cardId, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCvv", new global::System.Type[] { typeof(long), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.GetCardCvvResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.WalletEligibilityResponse> global::ValvaLor.Api.Endpoints.ICardEndpoint.GetWalletOfferEligibility(global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("GetWalletOfferEligibility", new global::System.Type[] { typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.WalletEligibilityResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ICardEndpoint.AddWalletBankAccountPaymentMethod(global::ValvaLor.Api.Requests.AddWalletPaymentMethodRequest request, long accountId, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { request, accountId, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("AddWalletBankAccountPaymentMethod", new global::System.Type[] { typeof(global::ValvaLor.Api.Requests.AddWalletPaymentMethodRequest), typeof(long), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ICardEndpoint.AddWalletCardPaymentMethod(global::ValvaLor.Api.Requests.AddWalletPaymentMethodRequest request, long cardId, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { request, cardId, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("AddWalletCardPaymentMethod", new global::System.Type[] { typeof(global::ValvaLor.Api.Requests.AddWalletPaymentMethodRequest), typeof(long), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }


        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Reflection.ObfuscationAttribute(Exclude=true)]
        [global::ValvaLor.ApiRefitInternalGenerated.Preserve]
        private class ValvaLorApiEndpointsICCESettingsEndpoint : global::ValvaLor.Api.Endpoints.ICCESettingsEndpoint
        {
            private readonly global::Refit.IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }
            /// <inheritdoc />
            public ValvaLorApiEndpointsICCESettingsEndpoint(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.CCESettingsResponse> GetCCESettings(int personID, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { personID, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCCESettings", new global::System.Type[] { typeof(int), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.CCESettingsResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> SetCCESettings(global::ValvaLor.Api.Requests.UpdateCCESettingsRequest userPreferences, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { userPreferences, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("SetCCESettings", new global::System.Type[] { typeof(global::ValvaLor.Api.Requests.UpdateCCESettingsRequest), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.CCERegistrationResponse> RegisterForPushNotifications(global::ValvaLor.Api.Requests.CCERegisterForPushNotificationsRequest registerRequest, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { registerRequest, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("RegisterForPushNotifications", new global::System.Type[] { typeof(global::ValvaLor.Api.Requests.CCERegisterForPushNotificationsRequest), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.CCERegistrationResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> SetReceiveNotificationComms(bool optIn, long personAccountId, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { optIn, personAccountId, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("SetReceiveNotificationComms", new global::System.Type[] { typeof(bool), typeof(long), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.CCEGeneralSettingsResponse> GetCCEGeneralSettings(global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCCEGeneralSettings", new global::System.Type[] { typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.CCEGeneralSettingsResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> SetCCEGeneralSettings(global::ValvaLor.Api.Requests.UpdateCCEGeneralSettingsRequest userPreferences, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { userPreferences, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("SetCCEGeneralSettings", new global::System.Type[] { typeof(global::ValvaLor.Api.Requests.UpdateCCEGeneralSettingsRequest), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.CCESettingsResponse> global::ValvaLor.Api.Endpoints.ICCESettingsEndpoint.GetCCESettings(int personID, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { personID, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCCESettings", new global::System.Type[] { typeof(int), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.CCESettingsResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ICCESettingsEndpoint.SetCCESettings(global::ValvaLor.Api.Requests.UpdateCCESettingsRequest userPreferences, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { userPreferences, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("SetCCESettings", new global::System.Type[] { typeof(global::ValvaLor.Api.Requests.UpdateCCESettingsRequest), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.CCERegistrationResponse> global::ValvaLor.Api.Endpoints.ICCESettingsEndpoint.RegisterForPushNotifications(global::ValvaLor.Api.Requests.CCERegisterForPushNotificationsRequest registerRequest, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { registerRequest, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("RegisterForPushNotifications", new global::System.Type[] { typeof(global::ValvaLor.Api.Requests.CCERegisterForPushNotificationsRequest), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.CCERegistrationResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ICCESettingsEndpoint.SetReceiveNotificationComms(bool optIn, long personAccountId, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { optIn, personAccountId, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("SetReceiveNotificationComms", new global::System.Type[] { typeof(bool), typeof(long), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.CCEGeneralSettingsResponse> global::ValvaLor.Api.Endpoints.ICCESettingsEndpoint.GetCCEGeneralSettings(global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCCEGeneralSettings", new global::System.Type[] { typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.CCEGeneralSettingsResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.ICCESettingsEndpoint.SetCCEGeneralSettings(global::ValvaLor.Api.Requests.UpdateCCEGeneralSettingsRequest userPreferences, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { userPreferences, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("SetCCEGeneralSettings", new global::System.Type[] { typeof(global::ValvaLor.Api.Requests.UpdateCCEGeneralSettingsRequest), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }


        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Reflection.ObfuscationAttribute(Exclude=true)]
        [global::ValvaLor.ApiRefitInternalGenerated.Preserve]
        private partial class ValvaLorApiEndpointsIClickSwitchEndpoint : global::ValvaLor.Api.Endpoints.IClickSwitchEndpoint
        {
            private readonly global::Refit.IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }
            /// <inheritdoc />
            public ValvaLorApiEndpointsIClickSwitchEndpoint(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ClickSwitch.CustomerStatusResponse> GetStatus(global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("GetStatus", new global::System.Type[] { typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ClickSwitch.CustomerStatusResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase<global::ValvaLor.Api.Models.ClickSwitch.TargetItem>> FindDepositorByName(string depositorName, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { depositorName, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("FindDepositorByName", new global::System.Type[] { typeof(string), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase<global::ValvaLor.Api.Models.ClickSwitch.TargetItem>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ClickSwitch.DirectDepositResponse> CreateDirectDeposit(global::ValvaLor.Api.Requests.ClickSwitch.CreateDepositRequest request, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { request, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateDirectDeposit", new global::System.Type[] { typeof(global::ValvaLor.Api.Requests.ClickSwitch.CreateDepositRequest), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ClickSwitch.DirectDepositResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase<global::ValvaLor.Api.Models.ClickSwitch.DirectDeposit>> GetDirectDeposits(global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("GetDirectDeposits", new global::System.Type[] { typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase<global::ValvaLor.Api.Models.ClickSwitch.DirectDeposit>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ClickSwitch.DirectDepositResponse> GetDirectDepositById(long directDepositSwitchId, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { directDepositSwitchId, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("GetDirectDepositById", new global::System.Type[] { typeof(long), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ClickSwitch.DirectDepositResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> DeleteDirectDepositById(long directDepositSwitchId, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { directDepositSwitchId, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteDirectDepositById", new global::System.Type[] { typeof(long), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ClickSwitch.DirectDepositResponse> UpdateSwitch(long directDepositSwitchId, global::ValvaLor.Api.Models.ClickSwitch.DirectDeposit directDeposit, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { directDepositSwitchId, directDeposit, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateSwitch", new global::System.Type[] { typeof(long), typeof(global::ValvaLor.Api.Models.ClickSwitch.DirectDeposit), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ClickSwitch.DirectDepositResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ClickSwitch.DirectDepositResponse> SubmitSwitch(long directDepositSwitchId, global::ValvaLor.Api.Models.ClickSwitch.DirectDeposit directDeposit, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { directDepositSwitchId, directDeposit, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("SubmitSwitch", new global::System.Type[] { typeof(long), typeof(global::ValvaLor.Api.Models.ClickSwitch.DirectDeposit), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ClickSwitch.DirectDepositResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> Print(long directDepositSwitchId, long directDepositDocumentId, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { directDepositSwitchId, directDepositDocumentId, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("Print", new global::System.Type[] { typeof(long), typeof(long), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ClickSwitch.CustomerStatusResponse> global::ValvaLor.Api.Endpoints.IClickSwitchEndpoint.GetStatus(global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("GetStatus", new global::System.Type[] { typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ClickSwitch.CustomerStatusResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase<global::ValvaLor.Api.Models.ClickSwitch.TargetItem>> global::ValvaLor.Api.Endpoints.IClickSwitchEndpoint.FindDepositorByName(string depositorName, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { depositorName, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("FindDepositorByName", new global::System.Type[] { typeof(string), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase<global::ValvaLor.Api.Models.ClickSwitch.TargetItem>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ClickSwitch.DirectDepositResponse> global::ValvaLor.Api.Endpoints.IClickSwitchEndpoint.CreateDirectDeposit(global::ValvaLor.Api.Requests.ClickSwitch.CreateDepositRequest request, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { request, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateDirectDeposit", new global::System.Type[] { typeof(global::ValvaLor.Api.Requests.ClickSwitch.CreateDepositRequest), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ClickSwitch.DirectDepositResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase<global::ValvaLor.Api.Models.ClickSwitch.DirectDeposit>> global::ValvaLor.Api.Endpoints.IClickSwitchEndpoint.GetDirectDeposits(global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("GetDirectDeposits", new global::System.Type[] { typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase<global::ValvaLor.Api.Models.ClickSwitch.DirectDeposit>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ClickSwitch.DirectDepositResponse> global::ValvaLor.Api.Endpoints.IClickSwitchEndpoint.GetDirectDepositById(long directDepositSwitchId, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { directDepositSwitchId, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("GetDirectDepositById", new global::System.Type[] { typeof(long), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ClickSwitch.DirectDepositResponse>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase> global::ValvaLor.Api.Endpoints.IClickSwitchEndpoint.DeleteDirectDepositById(long directDepositSwitchId, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { directDepositSwitchId, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteDirectDepositById", new global::System.Type[] { typeof(long), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ResponseBase>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ClickSwitch.DirectDepositResponse> global::ValvaLor.Api.Endpoints.IClickSwitchEndpoint.UpdateSwitch(long directDepositSwitchId, global::ValvaLor.Api.Models.ClickSwitch.DirectDeposit directDeposit, global::System.Threading.CancellationToken cancellationToken)
            {
                var arguments = new object[] { directDepositSwitchId, directDeposit, cancellationToken};
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateSwitch", new global::System.Type[] { typeof(long), typeof(global::ValvaLor.Api.Models.ClickSwitch.DirectDeposit), typeof(global::System.Threading.CancellationToken) });
                return (global::System.Threading.Tasks.Task<global::ValvaLor.Api.Responses.ClickSwitch.DirectDepositResponse>)func(Client, arguments);
            }


        }
    }
}
#pragma warning restore
