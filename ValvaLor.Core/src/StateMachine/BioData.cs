/*
 * Immutable snapshot of the biometric login context that the bio state machine carries as its
 * data. It records whether an access token exists, whether the user opted in, whether fingerprint
 * hardware is usable, and which authentication type applies.
 */
using Plugin.Fingerprint.Abstractions;

namespace ValvaLor.Core.StateMachine
{
    public class BioData
    {
        public BioData(bool hasAccessToken, 
            bool userAuthorizedBiometrics, 
            bool isFingerprintAvailable,
            AuthenticationType authenticationType)
        {
            HasAccessToken = hasAccessToken;
            UserAuthorizedBiometrics = userAuthorizedBiometrics;
            IsFingerprintAvailable = isFingerprintAvailable;
            AuthenticationType = authenticationType;
        }

        public bool HasAccessToken { get; }
        public bool UserAuthorizedBiometrics { get; }
        public bool IsFingerprintAvailable { get; }
        public AuthenticationType AuthenticationType { get; }

        /// <summary>
        /// Returns a copy with only the authentication type replaced and leaves this instance
        /// untouched; the other three flags are carried over as they are.
        /// </summary>
        public BioData UpdateAuthenticationType(AuthenticationType type) => 
            new BioData(HasAccessToken, 
                UserAuthorizedBiometrics, 
                IsFingerprintAvailable,
                type);
        
        public override string ToString() =>
            $"HasAccessToken:{HasAccessToken}, " +
            $"UserAuthorizedBiometrics:{UserAuthorizedBiometrics}, " +
            $"IsFingerprintAvailable:{IsFingerprintAvailable}, " +
            $"AuthenticationType:{AuthenticationType}";
    }
}
