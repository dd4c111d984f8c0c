/*
 * Trust answers Yes, Maybe and No, with None as the default value 0.
 */
namespace ValvaLor.Core.Models
{
    public enum TrustedFlag
    {
        None,
        Yes,
        Maybe,
        No
    }
}
