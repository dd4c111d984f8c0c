/*
 * Wraps a single hosted link URL string and nothing else.
 */
namespace ValvaLor.Api.Models
{
    public class OneTimeTokenItem
    {
      public string HostedLinkUrl { get; set; }
    }
}
