/*
 * Holds the app's settings tree and builds it from a JSON file embedded in an assembly. Load reads
 * the resource text through LoadTextFile and hands it to Newtonsoft.Json, which fills the public
 * properties, the Documents field and the nested section classes by name. A section or value
 * missing from the JSON keeps its default: null for the nested sections and strings, or the
 * initializer value where one is given. The Environment value is read through the JsonConverter
 * declared on Environments rather than by plain string binding.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Reflection;
using ValvaLor.Models;
using Newtonsoft.Json;
using Refit;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.GoogleMaps.Extensions;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;

namespace ValvaLor
{
    public class Config
    {

        public Environments Environment { get; set; }

        public ValvaLorConfig ValvaLor { get; set; }

        public GoogleMapsConfig GoogleMaps { get; set; }

        public PerksConfig Perks { get; set; }

        public CobaltLogger Analytics { get; set; }

        public CustomerSurveyInteraction Ratings { get; set; }

        public TransfersConfig Transfers { get; set; }

        /// <summary>
        /// This is a public field rather than a property, which Newtonsoft.Json still fills; the
        /// initializer keeps the list empty rather than null when the JSON has no Documents entry.
        /// </summary>
        public List<Document> Documents = new List<Document>();

        public ExternalAppConfig ExternalApps { get; set; }

        public SavingsConfig Savings { get; set; }

        public CDNConfig CDN { get; set; }

        public class ValvaLorConfig
        {
            public ValvaLorApiConfig Api { get; set; }

            public ContentApiConfig Content { get; set; }

            public SecureApiConfig Secure { get; set; }

            public string SamsungPayServiceId { get; set; }

            public WebWrapUrlsConfig WebWrapUrls { get; set; }

            public ValvaLorDevelopmentConfig Development { get; set; }

            /// <summary>
            /// Stays 30 when the JSON has no LockAfterSeconds value, since deserialization assigns
            /// only properties present in the input.
            /// </summary>
            public int LockAfterSeconds { get; set; } = 30;
            public string SecureStorageId { get; set; }

            public class WebWrapUrlsConfig
            {
                public string JoinUrl { get; set; }

                public string SecondaryJoinUrl { get; set; }

                public string SsoRedirectUrl { get; set; }

                public string AccountUrl { get; set; }

                public string MyAccountUrl { get; set; }

                public string PartnerUrl { get; set; }
            }
        }

        public class TransfersConfig
        {
            public decimal TransferLimit { get; set; }
        }

        public class GoogleMapsConfig
        {
            public string ApiKey { get; set; }
        }

        public class PerksConfig
        {
            public decimal ActiveAPY { get; set; }

            public decimal InactiveAPY { get; set; }

            public decimal MonthlyDepositThreshold { get; set; }

            public decimal BalanceLimit { get; set; }

            public decimal OverdraftProtection { get; set; }

            public int TotalQualifyingPurchasesRequired { get; set; }
        
        }
        public class ValvaLorApiConfig
        {
            /// <summary>
            /// CertificateUtils runs the subject and public-key checks only for requests whose
            /// absolute URI starts with this value, compared case-insensitively, so it must be
            /// written exactly as those request URLs begin, scheme included.
            /// </summary>
            public string Url { get; set; }

            public string ContentUrl { get; set; }

            /// <summary>
            /// CertificateUtils accepts a checked certificate only if its subject contains "CN="
            /// followed by this value.
            /// </summary>
            public string CertificateCommonName { get; set; }

            /// <summary>
            /// Compared to the certificate's public key string by exact, case-sensitive equality,
            /// so its text format must match what callers pass to ValidateServerCertificate.
            /// </summary>
            public string CertificatePublicKey { get; set; }

            public int TimeoutSeconds { get; set; }

            public bool EnableSso { get; set; }

            public string CID { get; set; }

            public string CPD { get; set; }

            public string BCID { get; set; }

            public string BCPD { get; set; }

            public int TokenExpirationBuffer { get; set; }

            public int ShortSessionDurationInMinutes { get; set; }

            public int SessionDurationInMinutes { get; set; }

            public int AuthenticatingSessionDurationInMinutes { get; set; }

            public bool DebugMode { get; set; }

            public bool UseSimple { get; set; }

        }

        public class ContentApiConfig
        {
            public string Url { get; set; }

            public string SwitchingGuideApi { get; set; }

            public string SwitchingGuide { get; set; }

            public bool BypassSwitchingGuideDisplay { get; set; }

            public string QualifyingPurcahsesTerms { get; set; }

            public string IdRecovery { get; set; }
        }

        public class SecureApiConfig
        {
            public string Url { get; set; }
        }

        public class ValvaLorDevelopmentConfig
        {
            /// <summary>
            /// These flags stay false unless the JSON turns them on.
            /// </summary>
            public bool SkipAppVersionCheck { get; set; } = false;

            public bool EnableMockApiClients { get; set; } = false;

            public string UpdateUrl { get; set; }

            public string JoinUrlP1 { get; set; }

            public string JoinUrlP2 { get; set; }

            public bool OngoingMaintenance { get; set; } = false;
        }

        public class CobaltLogger
        {
            public string CobaltLog { get; set; }
        }

        public class CustomerSurveyInteraction
        {
            public string SurveyName { get; set; }

            public string SurveyExtension { get; set; }
        }

        public class ExternalAppConfig
        {
            public string VenmoAppId { get; set; }

            public string VenmoUrl { get; set; }

            public string CashAppId { get; set; }

            public string CashUrl { get; set; }

            public string PayPalAppId { get; set; }

            public string PayPalUrl { get; set; }

            public string TalvoZoAppId { get; set; }

            public string TalvoZoUrl { get; set; }
        }

        public class SavingsConfig
        {
            public decimal APY { get; set; }
        }

        public class CDNConfig
        {
            public string ESignDisclosure { get; set; }
            public string AccountDisclosure { get; set; }
        }

        /// <summary>
        /// With the default path the resource name looked up is "Config.json"; a missing resource
        /// throws before any parsing happens.
        /// </summary>
        public static Config Load(Assembly assembly, string filePath = "/Config.json")
        {
            string jsonFile = LoadTextFile(assembly, filePath);
            var content = JsonConvert.DeserializeObject<Config>(jsonFile);

            return content;
        }

        private static string LoadTextFile(Assembly assembly, string filePath)
        {
            // Turns a slash path into a manifest resource name: "/Data/Config.json" becomes
            // "Data.Config.json". All leading slashes are dropped and inner slashes become dots.
            string resourcePath = filePath.TrimStart('/').Replace("/", ".");
            // This is an exact, case-sensitive match against the full names the assembly reports,
            // so the file must be embedded under precisely this name.
            if (!assembly.GetManifestResourceNames().Contains(resourcePath))
            {
                throw new FileNotFoundException($"Embedded resource '{resourcePath}' could not be found");
            }

            // The existence check above is why the stream is taken as non-null; both using blocks
            // dispose the reader and stream once ReadToEnd returns the whole text.
            using (Stream stream = assembly.GetManifestResourceStream(resourcePath)!)
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
