/*
 * Implements IApiConfig. Endpoint URLs, the CID, CPD, BCID and BCPD values and
 * TokenExpirationBuffer are read from the injected Config on every access, and the
 * HttpMessageHandler given at construction is held. Session extension and token lookups go to an
 * IAuthenticationStateManager and an IDeviceStore. These two are resolved from the MvvmCross IoC
 * container on first use rather than injected. The remaining properties are settable values that
 * start from fixed defaults.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Shared.Contracts.Services;
using ValvaLor.Shared.Contracts.Storage;
using MvvmCross;

namespace ValvaLor.Core.Models
{
    public class ApiConfig : IApiConfig
    {
        /// <summary>
        /// Filled lazily by the AuthenticationStateManager getter and stays null until a resolve
        /// succeeds.
        /// </summary>
        private IAuthenticationStateManager _authenticationStateManager;
        private IDeviceStore _deviceStore;

        private readonly Config _config;

        public ApiConfig(
            HttpMessageHandler clientHandler,
            Config config)
        {
            NativeClientHandler = clientHandler;

            _config = config;
        }

        /// <summary>
        /// Resolves once and then caches. While nothing is registered, the getter retries on every
        /// access and returns null, so ExtendSession would then throw a NullReferenceException.
        /// </summary>
        private IAuthenticationStateManager AuthenticationStateManager
        {
            get
            {
                if (_authenticationStateManager == null && Mvx.IoCProvider.TryResolve<IAuthenticationStateManager>(out IAuthenticationStateManager authenticationStateManager))
                    _authenticationStateManager = authenticationStateManager;

                return _authenticationStateManager;
            }
        }

        /// <summary>
        /// Uses the same lazy pattern as AuthenticationStateManager, so GetAccessToken and
        /// GetDeviceToken throw if no IDeviceStore is ever registered.
        /// </summary>
        private IDeviceStore DeviceStore
        {
            get
            {
                if (_deviceStore == null && Mvx.IoCProvider.TryResolve<IDeviceStore>(out var deviceStore))
                    _deviceStore = deviceStore;

                return _deviceStore;
            }
        }

        public string Url => _config.ValvaLor.Api.Url;
        public string ContentUrl => _config.ValvaLor.Api.ContentUrl;
        /// <summary>
        /// Returns a new ApiParams on each read.
        /// </summary>
        public IApiParams Params => new ApiParams();
        public HttpMessageHandler NativeClientHandler { get; }

        public string CID => _config.ValvaLor.Api.CID;

        public string CPD => _config.ValvaLor.Api.CPD;

        public string BCID => _config.ValvaLor.Api.BCID;

        public string BCPD => _config.ValvaLor.Api.BCPD;
        public int TokenExpirationBuffer => _config.ValvaLor.Api.TokenExpirationBuffer;

        public string ProjectTag { get; set; } = "DRANONO";
        /// <summary>
        /// Defaults to DateTime.MinValue formatted with the current culture's short date pattern,
        /// so the default text depends on the culture.
        /// </summary>
        public string LastApiAccessDate { get; set; } = DateTime.MinValue.ToShortDateString();
        public string LastErrorCode { get; set; } = "0";
        /// <summary>
        /// Likewise the default is DateTime.MaxValue as culture-dependent short-date text.
        /// </summary>
        public string SessionExpiry { get; set; } = DateTime.MaxValue.ToShortDateString();
        public string AltProjectTag { get; set; } = "TMM";
        public string FirstApiAccessDate { get; set; } = DateTime.MinValue.ToShortDateString();
        public string ErrorCodeExtData { get; set; } = "N/A";
        public string AviaryTag { get; set; } = "Flamingo";
        public bool EnableBio { get; set; } = false;
        public bool UseSimple { get; set; } = false;

        public Task ExtendSession() => AuthenticationStateManager.ExtendSession();

        public string GetAccessToken() => DeviceStore.AccessToken;

        public string GetDeviceToken() => DeviceStore.DeviceToken;

        public string ExtInfoAlphaBuild1 { get; set; } = "BuildCode--1";
        public string ExtInfoAlphaBuild2 { get; set; } = "1";
        public string ExtInfoAlphaBuild3 { get; set; } = "error.txt";
        public string ExtInfoAlphaBuild4 { get; set; } = "info.txt";
        public string ExtInfoBetaBuild1 { get; set; } = "BuildCode--2";
        public string ExtInfoBetaBuild2 { get; set; } = "2";
        public string ExtInfoBetaBuild3 { get; set; } = "error.txt";
        public string ExtInfoBetaBuild4 { get; set; } = "info.txt";
        public string LocalDeviceExtInfo { get; set; } = null;
        public string LocalDeviceUsageStat { get; set; } = null;
    }
}
