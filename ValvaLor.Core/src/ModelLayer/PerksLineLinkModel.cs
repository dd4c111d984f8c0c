/*
 * Asks the partner line-link service for a redirect URL for a phone number, falling back to an
 * error URL built on the secure base address. It also exposes two join URL parts read from
 * development config.
 */
using System.Threading.Tasks;

using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Responses;
using MvvmCross.Logging;
using MvvmCross.Navigation;

namespace ValvaLor.Core.ModelLayer
{
  public class PerksLineLinkModel : BaseModel, IPerksLineLinkModel
  {
    private readonly Config _config;
    private readonly IPartnerLinkLineService _partnerLinkLineService;

    public PerksLineLinkModel(IPartnerLinkLineService partnerLinkLineService,
                              Config config,
                              IMvxLog mvxLog,
                              IMvxNavigationService navService) : base(mvxLog, navService, config)
    {
      _config = config;
      _partnerLinkLineService = partnerLinkLineService;
    }

    public async Task<string> GetContentUrl(string phoneNumber)
    {
      PartnerLinkLineResponse result = null;
      // If no service was injected, result stays null and the fallback below applies.
      if (_partnerLinkLineService != null) result = await _partnerLinkLineService.PartnerLinkLine(phoneNumber);
      var url = result?.RedirectUrl;

      // Taken when the service is missing, returns null, or gives a null or empty RedirectUrl.
      if (string.IsNullOrEmpty(url)) url = _config.ValvaLor.Secure.Url + "/lineLinkBack?status=error&errorCode=accessTokenNotFound";

      return url;
    }
    public virtual string JoinPart1 => _config.ValvaLor.Development.JoinUrlP1;
    public virtual string JoinPart2 => _config.ValvaLor.Development.JoinUrlP2;

  }
}
