/*
 * A perk qualification request that carries a single qualifier string.
 */
using ValvaLor.Shared.Contracts.Api.Requests;

namespace ValvaLor.Core.Models.Perks
{
    public class PersonPerkQualifierRequest : IPersonPerkQualifierRequest
    {
        public string  Qualifier { get; set; }
    }
}
