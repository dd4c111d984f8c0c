/*
 * Exposes the content service URL, read again from App.Config each time Url is accessed.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Shared.Contracts.Api;

namespace ValvaLor.Core.Models
{
    public class ContentApiConfig : IContentApiConfig
    {
        public string Url => App.Config.ValvaLor.Content.Url;
    }
}
