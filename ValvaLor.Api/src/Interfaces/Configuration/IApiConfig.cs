/*
 * API client settings: base and content URLs, the HTTP handler, and bearer and device parameters.
 * It also defines token getters, a session extension call, and a set of read-write strings that
 * implementations keep between calls.
 */
using System.Net.Http;
using System.Threading.Tasks;

namespace ValvaLor.Api.Interfaces.Configuration
{
    public interface IApiConfig
    {
        string Url { get; }
        string ContentUrl { get; }
        /// <summary>
        /// Typed as HttpMessageHandler, which HttpClient accepts as a constructor argument.
        /// </summary>
        HttpMessageHandler NativeClientHandler { get; }
        IApiParams Params { get; }

        string ProjectTag { get; set; }
        string LastApiAccessDate { get; set; }
        string LastErrorCode { get; set; }
        string SessionExpiry { get; set; }
        bool UseSimple { get; set; }

        Task ExtendSession();

        /// <summary>
        /// These four are get-only on the interface, so only an implementation can supply their
        /// values.
        /// </summary>
        string CID { get; }
        string CPD { get; }
        string BCID { get; }
        string BCPD { get; }

        string GetAccessToken();
        string GetDeviceToken();
        bool EnableBio { get; set; }

        string AltProjectTag { get; set; }
        string FirstApiAccessDate { get; set; }
        string ErrorCodeExtData { get; set; }
        string AviaryTag { get; set; }
        string LocalDeviceExtInfo { get; set; }
        string LocalDeviceUsageStat { get; set; }
        string ExtInfoAlphaBuild1 { get; set; }
        string ExtInfoAlphaBuild2 { get; set; }
        string ExtInfoAlphaBuild3 { get; set; }
        string ExtInfoAlphaBuild4 { get; set; }
        string ExtInfoBetaBuild1 { get; set; }
        string ExtInfoBetaBuild2 { get; set; }
        string ExtInfoBetaBuild3 { get; set; }
        string ExtInfoBetaBuild4 { get; set; }
        /// <summary>
        /// A static field on the interface itself. All implementations share one value, reached as
        /// IApiConfig.RejoinConditional rather than through an instance.
        /// </summary>
        static string RejoinConditional;

    }
}
