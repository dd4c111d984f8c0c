/*
 * Connects the bio state machine to the app. It registers handlers that mirror the biometric
 * opt-in into the API config and settings, and boolean queries drawn from live sources: the
 * fingerprint plugin, stored settings and the stored access token. Initialize must run before the
 * machine is driven; later calls return at once without registering again.
 */
using System.Threading.Tasks;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.StateMachine;
using ValvaLor.Shared.Contracts.Storage;
using Plugin.Fingerprint.Abstractions;

namespace ValvaLor.Core.StateMachine
{
    public class BioWireup : IBioWireup
    {
        private readonly IBioStateMachine _bioState;
        private readonly IApiConfig _apiConfig;
        private readonly IBiometricService _fingerprint;
        private readonly IDeviceStore _deviceStore;
        private readonly Settings _settings;
        private bool _isInitialized;

        public BioWireup(IBioStateMachine bioState,
            IApiConfig apiConfig,
            IBiometricService fingerprint, 
            IDeviceStore deviceStore,
            Settings settings)
        {
            _bioState = bioState;
            _apiConfig = apiConfig;
            _fingerprint = fingerprint;
            _deviceStore = deviceStore;
            _settings = settings;
        }

        public Task Initialize()
        {
            // Returns early on repeat calls so each handler is registered a single time.
            if (_isInitialized) return Task.CompletedTask;
            
            _isInitialized = true;
            // Expiry, revocation and turning off all route to DisableBio, which clears the opt-in
            // in both the API config and settings.
            _bioState.OnTrigger(BioTrigger.AuthenticationExpired, DisableBio);
            _bioState.OnTrigger(BioTrigger.AuthorizationRevoked, DisableBio);
            _bioState.OnTrigger(BioTrigger.AuthenticationTurnedOff, DisableBio);

            _bioState.OnTrigger(BioTrigger.Authenticated, Authenticated);
            
            // On BioAvailable the payload is rebuilt with IsFingerprintAvailable forced to true.
            // The query asks the fingerprint plugin whether biometrics are available without
            // allowing alternative authentication.
            _bioState.OnTrigger(BioTrigger.BioAvailable,
                action: (data) =>
                    Task.FromResult(new BioData(data.HasAccessToken,
                        data.UserAuthorizedBiometrics,
                        true,
                        data.AuthenticationType)),
                query: async (data) =>
                {
                    var bioAvailable = await _fingerprint.IsAvailableAsync(allowAlternativeAuthentication:false);
                    
                    return bioAvailable;
                });

            _bioState.OnTrigger(BioTrigger.StartupAuthorization,
                query: (data) =>
                           Task.FromResult(_settings.UserAuthorizedBiometrics));

            // True only when a non-empty access token is stored; for example, after
            // DeviceStore.Logout removes the token this yields false.
            _bioState.OnTrigger(BioTrigger.StartupAuthentication,
                query: (data) =>
                    Task.FromResult(!string.IsNullOrEmpty(_deviceStore.AccessToken)));

            return Task.CompletedTask;
        }

        private Task<BioData> Authenticated(BioData data)
        {
            // Marks biometrics enabled for the API and persists the opt-in; the payload passes
            // through unchanged.
            _apiConfig.EnableBio = true;
            _settings.UserAuthorizedBiometrics = true;

            return Task.FromResult(data);
        }

        private Task<BioData> DisableBio(BioData data)
        {
            _apiConfig.EnableBio = false;
            _settings.UserAuthorizedBiometrics = false;

            return Task.FromResult(data);
        }
    }
}
