/*
 * Declares a check on a value of type T, with a settable failure message.
 */
namespace ValvaLor.Core.Validations
{
    public interface IValidationRule<T>
    {
        string ValidationMessage { get; set; }

        bool Check(T value);
    }
}
