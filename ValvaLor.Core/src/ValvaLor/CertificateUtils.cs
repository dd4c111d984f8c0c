using System;
using System.Net;
using System.Linq;
using ValvaLor;

namespace ValvaLor
{
    public static class CertificateUtils
    {
        /// <summary>
        /// Same numeric value as SslPolicyErrors.None, since the errors arrive as an int.
        /// </summary>
        private const int SslPolicyErrorsNone = 0;

        /// <summary>
        /// Any policy error reported by the platform fails validation for every host. The extra
        /// subject and key pin applies only to API requests.
        /// </summary>
        public static bool ValidateServerCertificate(Config config, int sslPolicyErrors, HttpWebRequest request, string certificateSubject, string certificatePublicKey)
        {
            // a bit of defensive coding because this is tied into the TLS/SSL negotiation
            // only do the subject key check if the request was made using our API endpoint
            // otherwise allow the normal chain of trust check to control validity

            if (sslPolicyErrors != SslPolicyErrorsNone)
            {
                return false;
            }

            var requestRequiresCheck = RequestRequiresCheck(config, request);

            if (requestRequiresCheck)
            {
                // A null subject or key fails the check, and both the subject and the key must
                // match.
                var subject = certificateSubject != null && certificateSubject.Contains("CN="+ config.ValvaLor.Api.CertificateCommonName);
                var publicKey = certificatePublicKey != null && certificatePublicKey.Equals(config.ValvaLor.Api.CertificatePublicKey);

                return subject && publicKey;
            }
            
            return true;
        }

        private static bool RequestRequiresCheck(Config config, HttpWebRequest request)
        {
            // the requesting server has the correct key and the correct common name
            // but also need to check that the request URI is valid
            // failure to do this could allow someone to request on a different hostname and
            // the same server only (e.g by setting a null DNS entry so that it resolves locally)

            var uri = request.RequestUri;

            // Only absolute https URIs that start with Api.Url, compared case-insensitively, are
            // pinned. Every other URI relies on the platform chain check alone.
            return uri.IsAbsoluteUri &&
                    uri.AbsoluteUri.StartsWith("https://", StringComparison.CurrentCultureIgnoreCase) &&
                    uri.AbsoluteUri.StartsWith(config.ValvaLor.Api.Url, StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
