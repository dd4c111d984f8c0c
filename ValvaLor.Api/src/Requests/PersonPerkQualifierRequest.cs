/*
 * Carries a single qualifier string for a person perk.
 */
namespace ValvaLor.Api.Requests
{
    public class PersonPerkQualifierRequest
    {
        public string Qualifier { get; set; }
    }
}
