/*
 * Passes only when the value is a string with at least one non-whitespace character; null and
 * every non-string value fail.
 */
namespace ValvaLor.Core.Validations
{
    public class IsNotNullOrEmptyRule<T> : IValidationRule<T>
    {
        public string ValidationMessage { get; set; }

        public bool Check(T value)
        {
            if (value == null)
            {
                return false;
            }

            var arrayValue = value as string;
            if (!string.IsNullOrWhiteSpace(arrayValue))
            {
                return true;
            }

            return false;
        }
    }
}
