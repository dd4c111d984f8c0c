/*
 * Base type whose DetailType returns null unless a subclass overrides it.
 */
namespace ValvaLor.Api.Models
{
    public class ComplianceDetail
    {
        public virtual string DetailType { get; }
    }
}
