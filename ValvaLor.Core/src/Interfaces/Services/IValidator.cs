/*
 * Declares one validation call that returns whether validation passed.
 */
namespace ValvaLor.Core.Interfaces.Services
{
    public interface IValidator
    {
        bool Validate();
    }
}
