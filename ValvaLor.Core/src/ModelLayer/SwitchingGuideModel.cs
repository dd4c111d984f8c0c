/*
 * Decides whether the switching guide should be shown and builds the URL that loads its content.
 * Both rely on GetSwitchingGuideType, whose service result is held in a cache until Reset clears
 * it, so display checks and URL building share one fetch. GetContentUrl puts the access token, the
 * API address and three fields from that response into a query string and inserts it into the
 * configured SwitchingGuide format string.
 */
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models;
using ValvaLor.Shared.Contracts.Storage;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace ValvaLor.Core.ModelLayer
{
    public class SwitchingGuideModel : BaseModel, ISwitchingGuideModel
    {
        public bool AllowAutoDisplay { get; set; } = true;

        private readonly Config _config;

        private readonly IDeviceStore _deviceStore;

        private readonly IPartnerLoansService _partnerLoansService;

        private readonly Cache<SwitchingGuideTypeResponse> _switchingGuideTypeCache = new Cache<SwitchingGuideTypeResponse>();

        public SwitchingGuideModel(Config config, IPartnerLoansService partnerLoansService, IDeviceStore deviceStore, IMvxLog mvxLog, IMvxNavigationService navService) :
            base(mvxLog, navService, config)
        {
            _config = config;
            _deviceStore = deviceStore;
            _partnerLoansService = partnerLoansService;
        }

        public async Task<(bool, bool)> GetSwitchingGuideDisplayParams()
        {
            // The config bypass reports both eligible and should-show as true without any service
            // call.
            if (_config.ValvaLor.Content.BypassSwitchingGuideDisplay)
                return (true, true);

            var response = await GetSwitchingGuideType();
            // A non-OK response reports (false, false); the tuple order is eligible, then
            // should-show.
            if (response.StatusCode != HttpStatusCode.OK)
                return (false, false);

            return (response.SwitchingGuideEligible, response.ShouldSwitchingGuideShow);
        }

        public async Task<SwitchingGuideTypeResponse> GetSwitchingGuideType()
        {
            // The cache sits inside the wrapper, so even a cached result passes through
            // ValvaLorAPIService on every call.
            var response = await ValvaLorAPIService(async () => await _switchingGuideTypeCache.CacheApiResult(() => _partnerLoansService.GetSwitchingGuideType()));
            return response;
        }

        public async Task<string> GetContentUrl()
        {
            var switchingGuideTypeResponse = await GetSwitchingGuideType();
            var baseUrl = _config.ValvaLor.Content.SwitchingGuide;

            // If the type response is null, the three values taken from it are null and become
            // empty strings when encoded below.
            var queryParms = new Dictionary<string, string>()
            {
                { "authToken", _deviceStore.AccessToken },
                { "hubApiUrl", _config.ValvaLor.Content.SwitchingGuideApi },
                { "priorDda", switchingGuideTypeResponse?.PriorDda.ToString() },
                { "hasUnlocked", switchingGuideTypeResponse?.HasUnlocked.ToString() },
                { "previousCarrier", switchingGuideTypeResponse?.PreviousCarrier }
            };

            // Values are URL encoded and joined. For example, priorDda True and hasUnlocked
            // False give "priorDda=True&hasUnlocked=False".
            var queryParams = string.Join("&", queryParms.Select(kvp => $"{kvp.Key}={Uri.EscapeDataString(kvp.Value ?? string.Empty)}"));

            // SwitchingGuide needs a {0} placeholder to receive "?" plus the query; string.Format
            // leaves a string without one unchanged, so the query would not appear.
            var uri = string.Format(_config.ValvaLor.Content.SwitchingGuide, $"?{queryParams}");

            return uri;
        }

        public override void Reset()
        {
            base.Reset();
            // Clearing the cache makes the next GetSwitchingGuideType call go back to the service.
            _switchingGuideTypeCache.Clear();
        }
    }
}
