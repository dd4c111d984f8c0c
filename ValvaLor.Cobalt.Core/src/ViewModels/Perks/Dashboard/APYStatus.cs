/*
 * The three APY qualification states start at 1, so a default zero names none of them.
 */
namespace ValvaLor.Cobalt.Core.ViewModels.Perks.Dashboard
{
    public enum APYStatus
    {
        NotQualified = 1,
        QualifiedDepositMore = 2,
        QualifiedMetThreshold = 3
    }
}
