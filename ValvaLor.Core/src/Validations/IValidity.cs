/*
 * Declares an object exposing a settable flag for whether it is valid.
 */
namespace ValvaLor.Core.Validations
{
    public interface IValidity
    {
        bool IsValid { get; set; }
    }
}
